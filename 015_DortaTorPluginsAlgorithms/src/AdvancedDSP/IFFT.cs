namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    using System.Globalization;
    using System.Linq;

    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Takes the IFFT of the input signal. Has block size property to compute IFFT of different block sizes.
    /// </summary>
    public abstract class IFFT : BaseAlgorithm
    {
        /// <summary>
        /// Gets the size of the block.
        /// </summary>
        /// <value>
        /// The size of the block.
        /// </value>
        protected int NVar { get; private set; }

        #region Constructor, Init and Clear


        /// <summary>
        /// Initializes a new instance of the <see cref="IFFT"/> class.
        /// </summary>
        public IFFT()
        {
            // The field is set before Configure runs so the block size holds a value even if no
            // "Block Size" property ever reaches Configure; it matches the property default of 64.
            NVar = 64;

            PinChangedEventArgs pinsArgs = new PinChangedEventArgs();

            // Two inputs and two outputs are placed at one third and two thirds of the height, so
            // each input lines up with its matching output.
            pinsArgs.NewPins.Add(
                new PinDefinition
                    {
                        Name = ComputePinUid(false, 0),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(0.00, 0.333333333333333),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

            pinsArgs.NewPins.Add(
                new PinDefinition
                    {
                        Name = ComputePinUid(false, 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(0.00, 0.666666666666667),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

            pinsArgs.NewPins.Add(
                new PinDefinition
                    {
                        Name = ComputePinUid(true, 0),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(1.0, 0.333333333333333),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

            pinsArgs.NewPins.Add(
                new PinDefinition
                    {
                        Name = ComputePinUid(true, 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new TypeDefinitions.Position(1.0, 0.666666666666667),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

            // Pins are registered before the parameters and properties, and that later work does
            // not depend on them.
            Configure(this, pinsArgs);

            // This entry goes into the module parameter list under the block size name, with Q31
            // format and constant mode; it is a separate list from the abstracted parameters kept
            // by Configure.
            _moduleParameters.Add(new NumericParameter
            {
                Name = ParameterNames.SIGNALS_DEFAULT_BLOCK_SIZE,
                Offset = 0,
                Mode = EPackageMode.MemWrite,
                ModuleId = Uid,
                DataFormat = EDataFormat.FixPoint1d31
            });

            // The block size property is sent through Configure as a new property, so the
            // NewProperties branch below sets NVar and adds the abstracted parameter.
            PluginPropertyChangedEventArgs propChangedArgs = new PluginPropertyChangedEventArgs();

            // The name must match exactly the "Block Size" string checked in Configure, or the
            // value is never read.
            propChangedArgs.NewProperties.Add(
                new PluginProperty()
                    {
                        Name = "Block Size",
                        Value = 64,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.ModuleSettings
                    });

            // This call runs after the pins and module parameter exist, so the notify step inside
            // Configure sees a fully built block.
            Configure(this, propChangedArgs);
        }
        #endregion

        /// <summary>
        /// Gets the compute reference. Applicable to C++ target only.
        /// </summary>
        /// <value>
        /// The compute reference.
        /// </value>
        public override string ComputeReference
        {
            // This name ties the block to its compute routine, so changing it breaks that link.
            get { return "_ifft"; }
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
        /// Gets the license category, for example, "Advanced DSP" or "Manual Control"
        /// </summary>
        /// <value>
        /// The license category.
        /// </value>
        public override string LicenseCategory
        {
            get { return "Advanced DSP"; }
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
            // The IFFT blocks share the "FFTModule" help page, so this name does not follow the
            // class name.
            get { return "FFTModule"; }
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <value>
        /// The caption.
        /// </value>
        public override string Caption
        {
            get { return "IFFT"; }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public override string Description
        {
            get { return "IFFT (Inverse Fast Fourier Transform) computes the spectrum of input signal IN a user-specified IFFT length and converts it to a time-domain signal."; }
        }

        /// <summary>
        /// Gets the tree hierarchy. This decides where the module is seen in the overall module tree (this is independent of the input/output categorization)
        /// </summary>
        /// <value>
        /// The tree hierarchy.
        /// </value>
        public override string TreeHierarchy
        {
            // IFFTFreqDomain uses the same tree path, so both blocks appear under one node.
            get { return @"Advanced DSP/Frequency Domain/IFFT"; }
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
            get { return ""; }
        }

        /// <summary>
        /// Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            // Abstracted parameters are cleared here, so the next "Block Size" new property adds a
            // fresh entry instead of a duplicate.
            _abstractedParameters.Clear();
        }

        /// <summary>
        /// Configures the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the event first, before the block size is read here.
            base.Configure(sender, args);

            // An update changes the abstracted parameter already added for new properties;
            // FirstOrDefault returns null if none was added, and calling Update on null would
            // throw.
            foreach (var i in args.UpdatedProperties)
            {
                if (i.Name == "Block Size")
                {
                    // The value is converted with the current culture, so a text value such as
                    // "128" is read using the local number format.
                    NVar = System.Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.FirstOrDefault(x => x.Name == ParameterNames.SIGNALS_DEFAULT_BLOCK_SIZE).Update(System.Convert.ToDouble(i.Value, CultureInfo.CurrentCulture));
                }
            }

            foreach (var i in args.NewProperties)
            {
                // A new "Block Size" property adds one abstracted parameter; each repeat adds
                // another entry unless ClearProperties runs first.
                if (i.Name == "Block Size")
                {
                    NVar = System.Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Value = System.Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        Name = ParameterNames.SIGNALS_DEFAULT_BLOCK_SIZE,
                        ModuleId = Uid
                    });
                }
            }

            // Notifying only when this block owns a changed property stops events about other
            // modules from starting a recompute.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid) ||
                args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                ComputeAndTuneNotify();
            }
        }
    }
}
