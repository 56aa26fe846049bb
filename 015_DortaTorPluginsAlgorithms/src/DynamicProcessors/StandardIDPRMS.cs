/*
 * Turns a stereo RMS and peak meter module's settings into parameters written at fixed offsets,
 * and turns meter values read back from the target into rounded decibel display properties. The
 * constructor builds the readback parameter list, the default properties and four audio pins, then
 * passes them through Configure. Configure sends properties owned by this module to the private
 * update methods. It also routes a user readback trigger to NotifyReadEvent and routes target
 * replies to GetUpdateDisplayArgs. The four two-slot captured arrays carry state between readback
 * replies until every slot for both channels has arrived.
 */
namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using TypeDefinitions.Components;
    using TypeDefinitions.Events;
    using TypeDefinitions.Package;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;
    using DortaTor.Plugins.Channels;
    using TypeDefinitions;
    using TypeDefinitions.Data;

    /// <summary>
    /// Standard IDP RMS Plugin.
    /// </summary>
    public abstract class StandardIdpRMS : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string MaxValue = "MaxValue";
        /// <summary>
        /// Property name with a default of 100.0 set in the constructor; nothing else in this class
        /// reads it.
        /// </summary>
        private const string MutedValue = "MutedValue";
        /// <summary>
        /// Property name that also selects the attack branch in UpdateNewAbstractPluginProperties,
        /// which maps it to the module parameter at OffsetAttack.
        /// </summary>
        private const string TotalAttack = "TotalAttack";
        /// <summary>
        /// Property name that also selects the release branch in UpdateNewAbstractPluginProperties,
        /// which maps it to the module parameter at OffsetRelease.
        /// </summary>
        private const string TotalRelease = "TotalRelease";

        /// <summary>
        /// Field for number of points.
        /// </summary>
        private int numPoints = 53;

        /// <summary>
        /// Field for one by number points.
        /// </summary>
        private List<double> onebynumPoints = new List<double>();

        /// <summary>
        /// Field for InitialParameters.
        /// </summary>
        private readonly List<IParameter> initialParams = new List<IParameter>();

        /// <summary>
        /// Field for Is independent channel variable.
        /// </summary>
        private bool isIndChAlg;

        /// <summary>
        /// Field for capturedRmsFloat values.
        /// </summary>
        private readonly float[] capturedRmsFloat = { -999f, -999f };

        /// <summary>
        /// Field for capturedRmsExp values.
        /// </summary>
        private readonly float[] capturedRmsExp = { -999f, -999f };

        /// <summary>
        /// Field for capturedPeakFloat values.
        /// </summary>
        private readonly float[] capturedPeakFloat = { -999f, -999f };

        /// <summary>
        /// Field for capturedPeakExp values.
        /// </summary>
        private readonly float[] capturedPeakExp = { -999f, -999f };

        /// <summary>
        /// Field for initial readback.
        /// </summary>
        private bool isMetersReadInitial = true;

        /// <summary>
        /// Field for gain compensation.
        /// </summary>
        protected double GainCompensation = 1.0;

        /// <summary>
        /// Gets or sets a value indicating whether is IDP RMS plugin independent channel variable.
        /// </summary>
        public bool IsIndpCh
        {
            get
            {
                // Backed by isIndChAlg, which the constructor sets to true alongside the matching
                // module setting property.
                return isIndChAlg;
            }

            set
            {
                // Only stores the flag; setting it does not raise a property change or reconfigure
                // the module.
                isIndChAlg = value;
            }
        }

        /// <summary>
        /// Gets RMS Top message value.
        /// </summary>
        protected uint OffsetIpGain
        {
            // Each offset getter returns a constant, so these values never change between calls.
            // Offset 0 is given to the input gain control parameter.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets Attack coefficient message value.
        /// </summary>
        protected uint OffsetAttack
        {
            get
            {
                // Given to the attack parameter built from TotalAttack.
                return 1;
            }
        }

        /// <summary>
        /// Gets log lookup table message value.
        /// </summary>
        protected uint OffsetLogTable
        {
            get
            {
                // Assigned to the log lookup table array parameter in both the constructor and
                // UpdateNewAbstractPluginProperties.
                return 2;
            }
        }

        /// <summary>
        /// Gets release coefficient message value.
        /// </summary>
        protected uint OffsetRelease
        {
            get
            {
                // Given to the release parameter built from TotalRelease.
                return 7;
            }
        }

        /// <summary>
        /// Gets hold coefficient message value.
        /// </summary>
        protected uint OffsetHold
        {
            get
            {
                // Given to the hold parameter built from the total hold property.
                return 8;
            }
        }

        /// <summary>
        /// Gets one by number of points message value.
        /// </summary>
        protected uint OffsetOneByNumPoints
        {
            get
            {
                return 9;
            }
        }

        /// <summary>
        /// Gets display coefficients message value.
        /// </summary>
        protected uint OffsetDisplayCoeffs
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Gets link channel message value.
        /// </summary>
        protected uint OffsetLinkChannels
        {
            get
            {
                // Given to the single-precision parameter created when the meter 1 peak property
                // is added.
                return 16;
            }
        }

        /// <summary>
        /// Gets log lookup values linear message value.
        /// </summary>
        protected uint OffsetTabValues
        {
            get
            {
                // Given to the array parameter that carries the onebynumPoints list.
                return 17;
            }
        }

        /// <summary>
        /// Field for log lookup table coefficients.
        /// </summary>
        protected double[] logcoeffs =
        {
            0.86858896,
            1.0857362,
            1.4476482666666666,
            2.1714724,
            4.3429448
        };

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardIdpRMS"/> class.
        /// </summary>
        public StandardIdpRMS()
        {
            // Collects every default property so one Configure call can process them together.
            // Each one carries this.Uid, so the NewPlugProperty filter accepts it.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // This parameter and the next seven make up the readback list returned by
            // GetReadBackParameters. Their names are the ones GetUpdateDisplayArgs matches when
            // the target replies. Each is a single-precision value that is skipped in capture
            // display.
            this.initialParams.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = Resources.StdIdpRmsRmsInitialDb,
                Mode = EPackageMode.MemWrite,
                SkipCaptureDisplay = true,
                ModuleId = this.Uid
            });
            this.initialParams.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = Resources.StdIdpRmsChannelOnePeakInitialDb,
                Mode = EPackageMode.MemWrite,
                SkipCaptureDisplay = true,
                ModuleId = this.Uid
            });
            this.initialParams.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = Resources.StdIdpRmsPeakInitialDb,
                Mode = EPackageMode.MemWrite,
                SkipCaptureDisplay = true,
                ModuleId = this.Uid
            });
            this.initialParams.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = Resources.StdIdpRmsChannelRmsInitialDb,
                Mode = EPackageMode.MemWrite,
                SkipCaptureDisplay = true,
                ModuleId = this.Uid
            });
            this.initialParams.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = Resources.StdIdpRmsChannelPeakInitialDb,
                Mode = EPackageMode.MemWrite,
                SkipCaptureDisplay = true,
                ModuleId = this.Uid
            });
            this.initialParams.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = Resources.StdIdpRmsChannelTwoRmsInitialDb,
                Mode = EPackageMode.MemWrite,
                SkipCaptureDisplay = true,
                ModuleId = this.Uid
            });
            this.initialParams.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = Resources.StdIdpRmsChannelTwoPeakInitialDb,
                Mode = EPackageMode.MemWrite,
                SkipCaptureDisplay = true,
                ModuleId = this.Uid
            });
            this.initialParams.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = Resources.StdIdpRmsChannelTwoPeakExpInitialDb,
                Mode = EPackageMode.MemWrite,
                SkipCaptureDisplay = true,
                ModuleId = this.Uid
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsRmsIndepStereo,
                Value = true,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            this.IsIndpCh = true;
            // Publishes numPoints (53) as a module setting. The loop below sizes onebynumPoints
            // from the same field.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsNumPts,
                Value = this.numPoints,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            // Adds numPoints - 8 ones, which is 45 for the default of 53. With the eight values
            // below, the list ends with exactly 53 entries. If numPoints were 8 or less, the loop
            // would add nothing and the list would still hold eight values.
            for (int i = 0; i < (this.numPoints - 8); i++)
            {
                this.onebynumPoints.Add(1);
            }

            // These eight tail values are fixed literals, each smaller than the one before. They
            // are appended after the run of ones.
            this.onebynumPoints.Add(0.996251605064594);
            this.onebynumPoints.Add(0.7079457843841379);
            this.onebynumPoints.Add(0.5011872336272722);
            this.onebynumPoints.Add(0.35481338923357547);
            this.onebynumPoints.Add(0.251188643150958);
            this.onebynumPoints.Add(0.1778279410038923);
            this.onebynumPoints.Add(0.12589254117941673);
            this.onebynumPoints.Add(0.08912509381337455);

            // The value is the onebynumPoints list object itself.
            // UpdateNewAbstractPluginProperties casts it to ICollection<double> for both the
            // abstract and the module array parameter.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsOnebynumpts,
                Value = this.onebynumPoints,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsnew_gain,
                Value = 0,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = MutedValue,
                Value = 100.0,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIPDRmsnew_exp,
                Value = 1.0,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Input gain in the same units GainCompensation is derived from. A value of 0.0 gives
            // 10^(0/20) = 1.0, which matches the field's initial value.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsIpGain,
                Value = 0.0,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Default of 1.0; no shown method reads this property.
            args.NewProperties.Add(new PluginProperty
            {
                Name = MaxValue,
                Value = 1.0,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Attack and release both default to 72.0. Each becomes an abstract parameter with
            // that value plus a module parameter at its own offset.
            args.NewProperties.Add(new PluginProperty
            {
                Name = TotalAttack,
                Value = 72.0,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = TotalRelease,
                Value = 72.0,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Default hold of 868.0, mapped to the module parameter at OffsetHold.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsTotalHold,
                Value = 868.0,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // A later update whose name contains this trigger name, sent by a sender that is not
            // an ITargetCommunicator, makes Configure request a meter readback instead of
            // recomputing.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsMetersReadbackTrigger,
                Value = false,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Starts false, so UpdateNewAbstractPluginProperties stores 0 in its abstract
            // parameter and adds a link-channel module parameter.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCalcMeter1Peak,
                Value = false,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCalcReadBackFlag,
                Value = true,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCalcPeakStepDown,
                Value = 21,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCalcBottomPeakDb,
                Value = -135,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // This property and the five after it are display outputs for the two channels,
            // initialised to -1. GetUpdateDisplayArgs later fills them with rounded dB values, and
            // Configure resets them to -1 on the first target reply.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCaplL0peakexp,
                Value = -1,
                OwnerUid = this.Uid
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCaplL0peakvall,
                Value = -1,
                OwnerUid = this.Uid
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCaplL0peakvalm,
                Value = -1,
                OwnerUid = this.Uid
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCaplL1peakexp,
                Value = -1,
                OwnerUid = this.Uid
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCapL1peakval,
                Value = -1,
                OwnerUid = this.Uid
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = Resources.StdIdpRmsCapL1peakvalm,
                Value = -1,
                OwnerUid = this.Uid
            });
            // Adds a compute-coefficients property with an empty Position collection through the
            // base helper.
            args.NewProperties.Add(this.AddPluginProperty(Resources.StdIdpRmsComputeCoeffs, new Collection<Position>(), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            this.AddNumericArrayParam(Resources.StdIdpRmsLogLut, false, this.logcoeffs.ToList());
            (_moduleParameters.Single(x => x.Name == Resources.StdIdpRmsLogLut) as NumericArrayParameter).Offset = this.OffsetLogTable;
            // Running Configure here feeds every owned property into
            // UpdateNewAbstractPluginProperties. That creates the abstract and module parameters
            // before any pins exist.
            this.Configure(this, args);
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            // There are two input pins on the left edge (x 0.0) and two output pins on the right
            // edge (x 1.0), at heights 0.33 and 0.66. Each pin registers its own channel name from
            // a new AudioChannel.
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = Resources.StdIdpRmsInNameLeft,
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = Resources.StdIdpRmsInNameRight,
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = Resources.StdIdpRmsOutNameLeft,
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = Resources.StdIdpRmsOutNameRight,
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });
            // Uses a separate Configure overload for the pin list; the property overload in this
            // class does not handle pins.
            this.Configure(this, pinArgs);
        }
        #endregion

        #region Public Override propereties

        /// <summary>
        /// Gets caption Property.
        /// </summary>
        public override string Caption
        {
            get
            {
                return Resources.StdIdpRmsCaption;
            }
        }

        /// <summary>
        /// Gets uiReference Property.
        /// </summary>
        public override string UiReference
        {
            get
            {
                return Resources.StdIdpRmsUiReference;
            }
        }

        /// <summary>
        /// Gets default Ui Reference property.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets tree hierarchy.
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return Resources.StdIdpRmsTreeHierarchy;
            }
        }

        /// <summary>
        /// Gets documentation.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return Resources.StdIdpRmsDocumentation;
            }
        }

        /// <summary>
        /// Gets description.
        /// </summary>
        public override string Description
        {
            get
            {
                return Resources.StdIdpRmsDescription;
            }
        }

        /// <summary>
        /// Gets shape category.
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                // Places the module in the processing shape category.
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// Gets calculate coefficient reference method.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // Names the remote call used to compute coefficients for this module.
                return Resources.StdIdpRmsComputeRemoteCall;
            }
        }
        #endregion

        #region Public Override methods

        /// <summary>
        /// Configures the algorithm with the specified configuration properties.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first, so the base state is already updated when this module's own
            // filters and compute steps run below.
            base.Configure(sender, args);
            // Only properties whose OwnerUid equals this.Uid trigger the rebuild. Properties owned
            // by other modules in the same event are ignored.
            if (args.NewProperties.Any(this.NewPlugProperty))
            {
                this.UpdateNewAbstractPluginProperties(args);
            }

            // For owned updates, this path only refreshes GainCompensation and the base abstract
            // parameters. It adds no new parameters.
            if (args.UpdatedProperties.Any(this.UpdatePlugProperty))
            {
                this.UpdateUpdatedAbstractPluginProperties(args);
            }

            // Matching uses Contains, so any updated name that includes the trigger name counts.
            // Excluding ITargetCommunicator senders stops target replies from starting another
            // readback.
            if (args.UpdatedProperties.Any(x => x.Name.Contains(Resources.StdIdpRmsMetersReadbackTrigger)) && !(sender is ITargetCommunicator))
            {
                // Readback triggered by the user. Request the meter values from the target.
                this.NotifyReadEvent(this.GetReadBackParameters());
            }
            else if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
            {
                // On the first target reply only, the six display properties are reset to -1
                // before the computed values are sent. The flag is cleared afterwards and never
                // set back in this class.
                if (this.isMetersReadInitial)
                {
                    // Holds the six display property resets that the nested Configure call applies
                    // and that are then published.
                    PluginPropertyChangedEventArgs dataArgs = new PluginPropertyChangedEventArgs();
                    dataArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Resources.StdIdpRmsCaplL0peakexp,
                        Value = -1,
                        OwnerUid = this.Uid
                    });
                    dataArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Resources.StdIdpRmsCaplL0peakvall,
                        Value = -1,
                        OwnerUid = this.Uid
                    });
                    dataArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Resources.StdIdpRmsCaplL0peakvalm,
                        Value = -1,
                        OwnerUid = this.Uid
                    });
                    dataArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Resources.StdIdpRmsCaplL1peakexp,
                        Value = -1,
                        OwnerUid = this.Uid
                    });
                    dataArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Resources.StdIdpRmsCapL1peakval,
                        Value = -1,
                        OwnerUid = this.Uid
                    });
                    dataArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Resources.StdIdpRmsCapL1peakvalm,
                        Value = -1,
                        OwnerUid = this.Uid
                    });
                    // The nested call goes through this same Configure with this as sender, so its
                    // updates pass the ownership filter and the sender checks again.
                    this.Configure(this, dataArgs);
                    // Publishes the reset after the local state has been updated, so listeners see
                    // -1 before any computed dB values.
                    this.NotifyPropertyChanged(dataArgs);
                    this.isMetersReadInitial = false;
                }

                // Every target reply goes through GetUpdateDisplayArgs. Its result has no
                // properties until all eight captured slots are filled, so partial replies publish
                // an empty change.
                this.NotifyPropertyChanged(this.GetUpdateDisplayArgs(args));
            }

            // Recomputation happens for local changes that are not a readback trigger. Target
            // replies and readback triggers skip it, so reading the meters never retunes the
            // module.
            if (!args.UpdatedProperties.Any(x => x.Name.Contains(Resources.StdIdpRmsMetersReadbackTrigger)) && !(sender is ITargetCommunicator))
            {
                this.ComputeAndTuneNotify();
            }
        }

        /// <summary>
        /// Clears algorithm Properties.
        /// </summary>
        public override void ClearProperties()
        {
            // Clearing both parameter lists means the next owned new properties will add the
            // lookup table parameter and the LhRmsLblNumPts parameter again, because their
            // existence checks then fail.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Given a byte array, extracts a float value from it.
        /// </summary>
        /// <param name="byteArr">The byte array to read from.</param>
        /// <param name="startIdx">The index of the array to start the extraction from.</param>
        /// <returns>The extracted float value.</returns>
        public virtual float GetFloatValue(byte[] byteArr, int startIdx = 0)
        {
            // Reads a signed 32-bit integer and divides it by 2^24, treating the low 24 bits as
            // fraction. For example, 16777216 gives 1.0 and 8388608 gives 0.5. The read always
            // starts at index 0.
            return Convert.ToSingle((BitConverter.ToInt32(byteArr, 0) / (Math.Pow(2, 24))), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Gets update for display arguments.
        /// </summary>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        /// <returns>The <see cref="PluginPropertyChangedEventArgs" />.</returns>
        public virtual PluginPropertyChangedEventArgs GetUpdateDisplayArgs(PluginPropertyChangedEventArgs args)
        {
            // Stays true only if every captured slot for both channels holds a value other than
            // the -999 marker.
            bool isAllUpdated = true;

            // Only the first branch whose name is found in the updates runs, so one call stores at
            // most one captured value. The value is taken from the first updated property in the
            // list.
            if (args.UpdatedProperties.Any(x => x.Name == Resources.StdIdpRmsRmsInitialDb))
            {
                PluginProperty inArg = args.UpdatedProperties.FirstOrDefault();
                if (inArg != null)
                {
                    // Reverses the first four bytes of the property's own array in place before
                    // BitConverter reads them. The array passed in is changed as a side effect.
                    Array.Reverse((byte[])inArg.Value, 0, 4);
                    this.capturedRmsFloat[0] = this.GetFloatValue((byte[])inArg.Value);
                }
            }
            else if (args.UpdatedProperties.Any(x => x.Name == Resources.StdIdpRmsChannelOnePeakInitialDb))
            {
                PluginProperty inArg = args.UpdatedProperties.FirstOrDefault();
                if (inArg != null)
                {
                    Array.Reverse((byte[])inArg.Value, 0, 4);
                    this.capturedRmsExp[0] = this.GetFloatValue((byte[])inArg.Value);
                }
            }
            else if (args.UpdatedProperties.Any(x => x.Name == Resources.StdIdpRmsPeakInitialDb))
            {
                PluginProperty inArg = args.UpdatedProperties.FirstOrDefault();
                if (inArg != null)
                {
                    Array.Reverse((byte[])inArg.Value, 0, 4);
                    this.capturedPeakFloat[0] = this.GetFloatValue((byte[])inArg.Value);
                }
            }
            else if (args.UpdatedProperties.Any(x => x.Name == Resources.StdIdpRmsChannelRmsInitialDb))
            {
                PluginProperty inArg = args.UpdatedProperties.FirstOrDefault();
                if (inArg != null)
                {
                    Array.Reverse((byte[])inArg.Value, 0, 4);
                    this.capturedPeakExp[0] = this.GetFloatValue((byte[])inArg.Value);
                }
            }
            else if (args.UpdatedProperties.Any(x => x.Name == Resources.StdIdpRmsChannelPeakInitialDb))
            {
                PluginProperty inArg = args.UpdatedProperties.FirstOrDefault();
                if (inArg != null)
                {
                    Array.Reverse((byte[])inArg.Value, 0, 4);
                    this.capturedRmsFloat[1] = this.GetFloatValue((byte[])inArg.Value);
                }
            }
            else if (args.UpdatedProperties.Any(x => x.Name == Resources.StdIdpRmsChannelTwoRmsInitialDb))
            {
                PluginProperty inArg = args.UpdatedProperties.FirstOrDefault();
                if (inArg != null)
                {
                    Array.Reverse((byte[])inArg.Value, 0, 4);
                    this.capturedRmsExp[1] = this.GetFloatValue((byte[])inArg.Value);
                }
            }
            else if (args.UpdatedProperties.Any(x => x.Name == Resources.StdIdpRmsChannelTwoPeakInitialDb))
            {
                PluginProperty inArg = args.UpdatedProperties.FirstOrDefault();
                if (inArg != null)
                {
                    Array.Reverse((byte[])inArg.Value, 0, 4);
                    this.capturedPeakFloat[1] = this.GetFloatValue((byte[])inArg.Value);
                }
            }
            else if (args.UpdatedProperties.Any(x => x.Name == Resources.StdIdpRmsChannelTwoPeakExpInitialDb))
            {
                PluginProperty inArg = args.UpdatedProperties.FirstOrDefault();
                if (inArg != null)
                {
                    Array.Reverse((byte[])inArg.Value, 0, 4);
                    this.capturedPeakExp[1] = this.GetFloatValue((byte[])inArg.Value);
                }
            }

            // Checks both channels (index 0 and 1) across all four arrays; any slot still at -999
            // keeps the display update empty.
            for (int i = 0; i < 2; i++)
            {
                isAllUpdated = isAllUpdated && (this.capturedRmsFloat[i] != -999) && (this.capturedRmsExp[i] != -999) && (this.capturedPeakFloat[i] != -999) && (this.capturedPeakExp[i] != -999);
            }

            var updateDisplayArgs = new PluginPropertyChangedEventArgs();
            if (isAllUpdated)
            {
                for (int i = 0; i < 2; i++)
                {
                    // Adds the RMS exponent slot scaled by 1e-7 to the RMS float slot. For
                    // example, 0.5 and 0 give 0.5.
                    double calculation = (this.capturedRmsExp[i] * 0.0000001) + this.capturedRmsFloat[i];
                    // Converts the combined power to dB and adds 3. For 0.5, 10*log10(0.5) is
                    // about -3.01, so the result is about -0.01, which rounds to 0. A value of 0
                    // would make Log10 return negative infinity before the int cast.
                    double valueDB = (10 * Math.Log10(calculation)) + 3;
                    // Squares the peak exponent slot and multiplies it into the RMS power, which
                    // gives the second dB value on the same +3 scale.
                    double calculationxpeak = Math.Pow(this.capturedPeakExp[i], 2.0);
                    double valueDBxDB = (10 * Math.Log10(calculation * calculationxpeak)) + 3;
                    // Converts the peak exponent slot to dB as an amplitude (20*log10). For
                    // example, 0.5 gives about -6.02.
                    double peakDB = 20 * Math.Log10(this.capturedPeakExp[i]);
                    int valDB = (int)Math.Round(valueDB, MidpointRounding.AwayFromZero);
                    int valxDB = (int)Math.Round(valueDBxDB, MidpointRounding.AwayFromZero);
                    // Rounds away from zero and then forces the sign negative, so the published
                    // peak is never positive. For example, -6.02 becomes -6, and +2.4 would become
                    // -2.
                    int peakdB = -1 * (int)Math.Abs(Math.Round(peakDB, MidpointRounding.AwayFromZero));
                    var sufVal = string.Empty;
                    if (i == 1)
                    {
                        sufVal = Resources.StdIdpRmsChannelPeakInitialDb;
                    }

                    // Channel 0 writes the CaplL0 names and channel 1 writes the L1 names,
                    // matching the six display properties the constructor created.
                    updateDisplayArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = i == 0 ? Resources.StdIdpRmsCaplL0peakexp : Resources.StdIdpRmsCaplL1peakexp,
                        Value = valDB,
                        OwnerUid = this.Uid
                    });
                    updateDisplayArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = i == 0 ? Resources.StdIdpRmsCaplL0peakvall : Resources.StdIdpRmsCapL1peakval,
                        Value = valxDB,
                        OwnerUid = this.Uid
                    });
                    updateDisplayArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = i == 0 ? Resources.StdIdpRmsCaplL0peakvalm : Resources.StdIdpRmsCapL1peakvalm,
                        Value = peakdB,
                        OwnerUid = this.Uid
                    });
                    // Resets all four slots for this channel to -999 after publishing, so the next
                    // display update needs a full new set of eight readings.
                    this.capturedRmsFloat[i] = this.capturedRmsExp[i] = this.capturedPeakFloat[i] = this.capturedPeakExp[i] = -999;
                }

                // Marks the display update as not undoable, since it only carries meter readings.
                updateDisplayArgs.IsUndoRequired = false;
            }

            // Returns an args object in every case; it has no updated properties unless all eight
            // slots were filled.
            return updateDisplayArgs;
        }

        /// <summary>
        /// Gets read back parameters.
        /// </summary>
        /// <returns>List of read back parameters.</returns>
        public virtual IList<IParameter> GetReadBackParameters()
        {
            // Re-stamps every readback parameter with the current Uid before returning, because
            // the Uid read in the constructor may differ from the one used later. The same list
            // instance is returned on each call.
            this.initialParams.ForEach(this.UpdateParaUid);
            return this.initialParams;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Updates the new abstract plugin properties.
        /// </summary>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        private void UpdateNewAbstractPluginProperties(PluginPropertyChangedEventArgs args)
        {
            // Adds this parameter only once, even though Configure can be called with new
            // properties many times.
            if (!_abstractedParameters.Any(x => x.Name == Resources.LhRmsLblNumPts))
            {
                this.AddNumericParam(Resources.LhRmsLblNumPts, true, 1.0, 100000.0, 48000.0);
            }

            // The culture-invariant name check skips the lookup table if the constructor or an
            // earlier call already added it.
            if (!_moduleParameters.Any(x => x.Name.Equals(Resources.StdIdpRmsLogLut, StringComparison.InvariantCulture)))
            {
                this.AddNumericArrayParam(Resources.StdIdpRmsLogLut, false, this.logcoeffs.ToList());
                (_moduleParameters.Single(x => x.Name == Resources.StdIdpRmsLogLut) as NumericArrayParameter).Offset = this.OffsetLogTable;
            }

            // Each property is tested against all three groups below. A name outside these groups
            // adds nothing, and a repeated name adds another pair of parameters.
            foreach (var property in args.NewProperties)
            {
                // Hold, attack, release and input gain each produce an abstract parameter holding
                // the user value and a module parameter at a fixed offset.
                if (property.Name == TotalRelease || property.Name == TotalAttack || property.Name == Resources.StdIdpRmsTotalHold || property.Name == Resources.StdIdpRmsIpGain)
                {
                    this._abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });

                    // Every name tested in the condition above matches one branch, so name and
                    // offset are always set before the module parameter is built.
                    string name = string.Empty;
                    uint offset = 0;
                    if (property.Name == Resources.StdIdpRmsTotalHold)
                    {
                        name = Resources.LhRmsLblTotalHold;
                        offset = this.OffsetHold;
                    }
                    else if (property.Name == TotalAttack)
                    {
                        name = Resources.LhRmsLblAttackCS;
                        offset = this.OffsetAttack;
                    }
                    else if (property.Name == TotalRelease)
                    {
                        name = Resources.LhRmsLblReleaseCS;
                        offset = this.OffsetRelease;
                    }
                    else if (property.Name == Resources.StdIdpRmsIpGain)
                    {
                        // Converts the input gain from dB to a linear factor. For example, 6 dB
                        // gives 10^(6/20), about 1.995, and -6 dB gives about 0.501.
                        this.GainCompensation = Math.Pow(10.0, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) / 20.0);
                        name = Resources.StdIdpRmsIpGainControl;
                        offset = this.OffsetIpGain;
                    }

                    // The module parameter starts at 0.0 and does not take the user value; only
                    // the abstract parameter carries that value.
                    this._moduleParameters.Add(new NumericParameter
                    {
                        Name = name,
                        Value = 0.0,
                        ModuleId = this.Uid,
                        Offset = offset,
                        DataFormat = name == Resources.LhRmsLblTotalHold ? EDataFormat.TargetDefined : EDataFormat.TargetDefined
                    });
                }

                // The onebynumPoints list becomes both an abstract array parameter and a module
                // array parameter at OffsetTabValues under a different name.
                if (property.Name == Resources.StdIdpRmsOnebynumpts)
                {
                    this._abstractedParameters.Add(new NumericArrayParameter
                    {
                        Name = property.Name,
                        Values = property.Value as ICollection<double>,
                        ModuleId = this.Uid
                    });

                    this._moduleParameters.Add(new NumericArrayParameter
                    {
                        Name = Resources.StdIdpRmsTabvalues,
                        Offset = this.OffsetTabValues,
                        Values = property.Value as ICollection<double>,
                        ModuleId = this.Uid
                    });
                }

                // The meter 1 peak property becomes a 1 or 0 abstract parameter and a
                // single-precision module parameter at OffsetLinkChannels.
                if (property.Name == Resources.StdIdpRmsCalcMeter1Peak)
                {
                    string param = Resources.StdIdpRmsCalcBottomPeakDbPeakSel;
                    // Convert.ToBoolean uses the invariant culture here, while the numeric
                    // conversions above use the current culture.
                    this._abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToBoolean(property.Value, CultureInfo.InvariantCulture) ? 1 : 0,
                        ModuleId = this.Uid
                    });
                    this._moduleParameters.Add(new NumericParameter
                    {
                        Name = param,
                        Value = 0.0,
                        Offset = this.OffsetLinkChannels,
                        ModuleId = this.Uid,
                        DataFormat = EDataFormat.SinglePrecisionFloat
                    });
                }
            }
        }

        /// <summary>
        /// Updates the abstract parameters from the updated properties.
        /// </summary>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        private void UpdateUpdatedAbstractPluginProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.UpdatedProperties)
            {
                if (property.Name == Resources.StdIdpRmsIpGain)
                {
                    this.GainCompensation = Math.Pow(10.0, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture) / 20.0);
                }
            }

            // Passes every updated property, including ones not owned by this module, to the base
            // abstract parameter update.
            base.UpdateAbstractParameters(args.UpdatedProperties);
        }

        /// <summary>
        /// Checks whether owner uid is valid or not.
        /// </summary>
        /// <param name="i">The <see cref="PluginProperty"/> instance containing the event data.</param>
        /// <returns>The <see ref="System.Boolean"/>.</returns>
        private bool NewPlugProperty(PluginProperty i)
        {
            // A property counts as new input for this module only when its OwnerUid equals
            // this.Uid.
            return i.OwnerUid == this.Uid;
        }

        /// <summary>
        /// Checks whether owner uid is valid or not.
        /// </summary>
        /// <param name="i">The <see cref="PluginProperty"/> instance containing the event data.</param>
        /// <returns>The <see ref="System.Boolean"/>.</returns>
        private bool UpdatePlugProperty(PluginProperty i)
        {
            // Applies the same ownership test as NewPlugProperty, used for updated properties.
            return i.OwnerUid == this.Uid;
        }

        /// <summary>
        /// Updates the unique indentifier.
        /// </summary>
        /// <param name="i">The <see cref="IParameter"/> instance.</param>
        private void UpdateParaUid(IParameter i)
        {
            // Overwrites each parameter's ModuleId with the current Uid; GetReadBackParameters
            // uses it before handing out the readback list.
            i.ModuleId = this.Uid;
        }
        #endregion
    }
}
