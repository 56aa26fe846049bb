namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    using System;
    using System.Globalization;
    using System.Linq;

    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// IFFT Freq Domain performs inverse fast fourier transform on a frequency domain signal.
    /// </summary>
    public abstract class IFFTFreqDomain : BaseAlgorithm
    {
        #region Constructor, Init and Clear


        /// <summary>
        /// Initializes a new instance of the <see cref="IFFTFreqDomain" /> class.
        /// </summary>
        public IFFTFreqDomain()
        {

            // The "IFFT Length" property is added before the pins exist, and its initial value is
            // the boolean true even though the declared type is Int32.
            PluginPropertyChangedEventArgs i = new PluginPropertyChangedEventArgs();

            i.NewProperties.Add(
                new PluginProperty()
                {
                    Name = "IFFT Length",
                    Value = true,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.Tune
                });

            // This call enters OnInitialConfiguration, which reads BlockSize and sends out a named
            // update.
            Configure(this, i);
            PinChangedEventArgs pin = new PinChangedEventArgs();

            // The input accepts real fractional data as audio input, while the output sends plain
            // real data.
            pin.NewPins.Add(
                new PinDefinition
                {
                    Name = ComputePinUid(false, 0),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new TypeDefinitions.Position(0, 0.5),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

            pin.NewPins.Add(
                new PinDefinition
                {
                    Name = ComputePinUid(true, 0),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new TypeDefinitions.Position(1, 0.5),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

            Configure(this, pin);
        }
        #endregion

        /// <summary>
        /// Gets the compute reference to get C++ code.
        /// </summary>
        /// <value>
        /// The compute reference.
        /// </value>
        public override string ComputeReference
        {
            // A null reference here differs from the empty string returned by the Hilbert block.
            get { return null; }
        }

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value>
        /// The shape.
        /// </value>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Gets the caption of the algorithm.
        /// </summary>
        /// <value>
        /// The caption.
        /// </value>
        public override string Caption
        {
            get { return "IFFT Freq Domain"; }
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
        /// Gets the documentation file name.
        /// </summary>
        /// <value>
        /// The documentation.
        /// </value>
        public override string Documentation
        {
            get { return "FFTModule"; }
        }

        /// <summary>
        /// Gets the tree hierarchy in the Module pane.
        /// </summary>
        /// <value>
        /// The tree hierarchy.
        /// </value>
        public override string TreeHierarchy
        {
            get { return @"Advanced DSP/Frequency Domain/IFFT"; }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public override string Description
        {
            get { return "Agorithm details"; }
        }


        /// <summary>
        /// Configures the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New and updated properties are handled separately; one event carrying both runs both
            // handlers in turn.
            if (args.NewProperties.Any())
            {
                OnInitialConfiguration(args);
            }

            if (args.UpdatedProperties.Any())
            {
                OnPropertyUpdate(args);
            }
        }

        /// <summary>
        /// OnInitialConfiguration allows you to receive any information on module and its pins as soon as it is added on the canvas.
        /// </summary>
        /// <param name="i">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnInitialConfiguration(PluginPropertyChangedEventArgs i)
        {
            foreach (PluginProperty s in i.NewProperties)
            {
                if (s.Name == "IFFT Length")
                {
                    // The announced name adds the current BlockSize to the text, for example "IFFT
                    // Length 64" when BlockSize is 64.
                    PluginPropertyChangedEventArgs p = new PluginPropertyChangedEventArgs();
                    // This is sent as UInt32 with NeedsUpdate; OnPropertyUpdate matches on the
                    // UInt32 type to tell these echoes apart from the plain Int32 property.
                    p.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "IFFT Length " + BlockSize.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = this.Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                    NotifyPropertyChanged(p);
                }
            }
         }

         /// <summary>
         /// OnPropertyUpdate will respond to any drop-drowns, textboxed defined in the GUI. Plugins should be refreshed on any Module UI change, even if propertyChangedArgs.UpdatedProperties.Count() ==0. 
         /// </summary>
         /// <param name="i">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
         private void OnPropertyUpdate(PluginPropertyChangedEventArgs i)
        {
            // The abstract parameters are refreshed before the loop, so they see the raw update
            // even when no IFFT Length property matches.
            UpdateAbstractParameters(i.UpdatedProperties);
            PluginPropertyChangedEventArgs args = null; 
            foreach (PluginProperty s in i.UpdatedProperties)
            {
                // The check uses Contains, so it catches suffixed names such as "IFFT Length 64".
                // The UInt32 check stops the loop from reacting again to the Int32 property it
                // sends itself.
                if ((s.Name.Contains("IFFT Length")) && (s.PropertyType == EPluginPropertyType.PluginSpecific))
                {
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "IFFT Length",
                        Value = s.Value,
                        OwnerUid = this.Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                    });
                    // Configuring again with the Int32 property re-enters OnPropertyUpdate, but
                    // the type check means no further loop.
                    this.Configure(this, args);
                    // Observers get the same event after the block has applied it.
                    NotifyPropertyChanged(args);
                }
            }
        }
    }
}
