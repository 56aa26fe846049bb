/*
 * Builds an abstract dual-input mixer plugin with a control input. It declares the pins, the
 * user-editable plugin properties and the module parameters that the host reads. The constructor
 * fixes the order of setup. Init sends four pin definitions through Configure, then sends a batch
 * of new properties through this class's Configure override, which runs three update steps and
 * then ComputeAndTuneNotify. Only after that does DefineParameters fill _moduleParameters. The
 * remaining members return fixed metadata such as caption, category, help text and UI path.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    /// <summary>
    /// Abstract, so a concrete subclass is needed before the host can create it; every instance
    /// runs the Init and DefineParameters setup from this constructor.
    /// </summary>
    public abstract class AdaptiveMixerDual : BaseAlgorithm
    {
        #region Private Properties
        /// <summary>
        /// Attack time table of 53 ascending values, smallest first; its count matches _tableSize
        /// and the length of _impulseResponse. This field is the value of the attackTimes plugin
        /// property and is also passed to the attackTimes array parameter.
        /// </summary>
        private ObservableCollection<double> _attackTimeList = new ObservableCollection<double>
    {
		1.77827941003892e-07,
		2.51188643150958e-07,
		3.54813389233575e-07,
		5.01187233627273e-07,
		7.07945784384137e-07,
		1e-06,
		1.41253754462276e-06,
		1.99526231496888e-06,
		2.81838293126446e-06,
		3.98107170553497e-06,
		5.62341325190349e-06,
		7.94328234724282e-06,
		1.12201845430196e-05,
		1.58489319246111e-05,
		2.23872113856834e-05,
		3.16227766016838e-05,
		4.46683592150963e-05,
		6.30957344480193e-05,
		8.91250938133746e-05,
		0.000125892541179417,
		0.000177827941003892,
		0.000251188643150958,
		0.000354813389233575,
		0.000501187233627273,
		0.000707945784384138,
		0.001,
		0.00141253754462275,
		0.00199526231496888,
		0.00281838293126445,
		0.00398107170553497,
		0.00562341325190349,
		0.00794328234724281,
		0.0112201845430196,
		0.0158489319246111,
		0.0223872113856834,
		0.0316227766016838,
		0.0446683592150963,
		0.0630957344480193,
		0.0891250938133746,
		0.125892541179417,
		0.177827941003892,
		0.251188643150958,
		0.354813389233575,
		0.501187233627272,
		0.707945784384138,
		1.0,
		1.41253754462275,
		1.99526231496888,
		2.81838293126445,
		3.98107170553497,
		5.62341325190349,
		7.94328234724282,
		11.2201845430196
    };

        /// <summary>
        /// Release time table holding the same 53 values as _attackTimeList in reverse order,
        /// largest first, so index 0 here equals the last attack entry and index 52 equals the
        /// first. It backs the releaseTimes property and parameter.
        /// </summary>
        private ObservableCollection<double> _releaseTimeList = new ObservableCollection<double>
    {
		11.2201845430196,
		7.94328234724282,
		5.62341325190349,
		3.98107170553497,
		2.81838293126445,
		1.99526231496888,
		1.41253754462275,
		1.0,
		0.707945784384138,
		0.501187233627272,
		0.354813389233575,
		0.251188643150958,
		0.177827941003892,
		0.125892541179417,
		0.0891250938133746,
		0.0630957344480193,
		0.0446683592150963,
		0.0316227766016838,
		0.0223872113856834,
		0.0158489319246111,
		0.0112201845430196,
		0.00794328234724281,
		0.00562341325190349,
		0.00398107170553497,
		0.00281838293126445,
		0.00199526231496888,
		0.00141253754462275,
		0.001,
		0.000707945784384138,
		0.000501187233627273,
		0.000354813389233575,
		0.000251188643150958,
		0.000177827941003892,
		0.000125892541179417,
		8.91250938133746e-05,
		6.30957344480193e-05,
		4.46683592150963e-05,
		3.16227766016838e-05,
		2.23872113856834e-05,
		1.58489319246111e-05,
		1.12201845430196e-05,
		7.94328234724282e-06,
		5.62341325190349e-06,
		3.98107170553497e-06,
		2.81838293126446e-06,
		1.99526231496888e-06,
		1.41253754462276e-06,
		1e-06,
		7.07945784384137e-07,
		5.01187233627273e-07,
		3.54813389233575e-07,
		2.51188643150958e-07,
		1.77827941003892e-07
    };
        /// <summary>
        /// Starts empty and is the value of the controlEqualise plugin property, while the module
        /// parameter of the same name gets a separate two-element zero array in DefineParameters.
        /// </summary>
        private ObservableCollection<double> _controlEqualise = new ObservableCollection<double>();

        /// <summary>
        /// All 53 entries are zero after construction, and nothing in this class writes to it. Both
        /// the attackUpdates and releaseUpdates module parameters receive this field as their
        /// Values.
        /// </summary>
        private double[] _impulseResponse = new double[53];

        /// <summary>
        /// Holds 53, the entry count of both time tables and of _impulseResponse.
        /// </summary>
        private int _tableSize = 53;

        /// <summary>
        /// Exposes _tableSize to subclasses; the setter stores the number only, so the tables and
        /// _impulseResponse keep 53 entries whatever value is set.
        /// </summary>
        protected int TableSize
        {
            get { return _tableSize; }
            set { _tableSize = value; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Both setup steps run inside the constructor, so the Configure calls made by Init reach
        /// the overridden Configure while the object is still being constructed.
        /// </summary>
        public AdaptiveMixerDual()
        {
            // Because Init comes first, its property Configure call runs UpdateModuleParameters
            // before any parameter from DefineParameters is in _moduleParameters.
            Init();
            // Makes five helper calls and five explicit additions to _moduleParameters; none of
            // these goes through Configure here.
            DefineParameters();
        }
        #endregion

        #region base stuff

        /// <summary>
        /// Fixed name of the compute library the host associates with this algorithm; it is not
        /// derived from the class name.
        /// </summary>
        public override string ComputeReference
        {
            get { return "AdaptiveMixerDual.dll"; }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// Fixed HTML help text with inline style and class attributes; its quotes are doubled
        /// because it is a verbatim string literal.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return @"<div style=""max-height: 80vh; overflow: auto;""><h1 class=""gui center"" id=""adaptive-mixer-dual"">Adaptive Mixer Dual</h1>
					<hr />
					<h2 class=""gui center"" id=""description"">Description</h2>
					<p>This is an attack release time constant controlled dual mix. The inputs are at first joined to one mix, then
					attack and release time constants are calculated separately for each channel using the control input. The time 
					constants are according to the max(channel1, channel2). Speed of the time constants are defined with the a1Lin,
					frequency table. The attack time is in microseconds. The min value is 0.18 µs and max value 11.22 µs. The release
					time is in milliseconds. Minimum value is 0.13 ms and maximum 11.22 ms. attackControl and releaseControl give the
					number of steps in the table. The speed parameter defines if the running sample uses the time constants during one
					step or the whole frame. To set the mix the two inputs and their mix controls are joined together with the weighted
					summer. The balance and summationGain parameters together set the summation. The summationGain bypass will also
					bypass the balance calculation. More detailed information can be found from the spreadsheet ""Approximations.xls""
					in the same folder where this algorithm was found.</p>
					
					<p>The two mix inputs are joined together before the time constants are calculated. Of these two inputs the one which
					is furthest from DC is selected. The formula used for this is 2 * abs(channelInput - 0.5). The time constants are
					the same for both channels. This should later be changed so that the time constants for different channels would
					be differents so that for example a reverb module could be controlled by a channel which uses a video signal as a
					input.</p>
					
					<p>The attack and release time constant table consist of the values for 1 - e<sup>-x</sup>. The only different between
					attack and release is that the input 1 is ATTACK_TIME_TABLE[7], which is equal to 1 microsecond and release input 1
					is RELEASE_TIME_TABLE[25], which is equal to 1 millisecond.</p>
					
					<p>New attack or release values are taken only when new envelope extractions is done. The rate of the extraction is
					set by the user before download. The algorithm always applies the new values to AM module, but if the time constants
					were calculated from an old control input new control input will only be updated at the moment when new envelope
					extraction is done. The new time constant is calculate with the formula:</p>
					
					<p><code>a1LinAttack = ATTACK_TIME_TABLE[attackIndex];		
							a1LinRelease = RELEASE_TIME_TABLE[releaseIndex];
							a0LinAttack = 1 - a1LinAttack;
							a0LinRelease = 1 - a1LinRelease;</code></p>
					
					<p>Where ATTACK_TIME_TABLE and RELEASE_TIME_TABLE are the time constant tables and the attackIndex and releaseIndex
					are the max index values got from transforming the input to the table indexes. </p>
					
					<p>The result of the algorithm is set to the next control signal. The equation is:</p>
					
					<p><code>Iout = attackBalance * euqaliser * Input1 + releaseBalance * (1 - equaliser) * Input2</code></p>
					
					<p>The summation gain equals to <code>10dB - 10dB * control</code>. If control equals 1 then gain is 10dB.</p>
					
					<p>Note that the time constant tables sent to this algorithm should already have been inverted to <code>1 - e<sup>-x</sup></code>,
					as the attack and release time constant module takes the input <code><code>a0</code></code>and<code>a1</code>.</p><hr />
				
					
					<blockquote><footer class=""gui left""><cite title=""DortaTor, Sigmastudio"">Parameter descriptions are taken from
					the &ldquo;AdMixerBalanced&rdquo; schematic help file from Woodstock Generic Module</cite>.</footer></blockquote></div>";
            }
        }

        public override string Caption
        {
            get
            {
                return "Adaptive Mixer Dual";
            }
        }

        public override string Description
        {
            get
            {
                // Environment.NewLine splits the description into two lines using the platform's
                // line separator.
                return "Commission both channels to a mix with an attack control dependent equalizer." + Environment.NewLine + "(SigmaStudio generic Schematic). COMPLEX ALGORITHM.";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                // The backslash is escaped, so the host receives Mixer\Special, a two-level path.
                return "Mixer\\Special";
            }
        }


        public override string UiReference
        {
            get
            {
                // Relative path to the XAML view, with the backslash escaped as in TreeHierarchy.
                return "UI\\AdaptiveMixerDual.xaml";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// Applies property changes to this plugin. Each non-empty batch goes through
        /// UpdatePluginProperties, UpdateAbstractParameters and UpdateModuleParameters in that
        /// order.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, before any of this class's update steps see the
            // properties.
            base.Configure(sender, args);
            // Code here will execute on project load and when the plugin is dynamically configured.
            if (args.NewProperties.Any())
            {
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }

            // Updated properties are handled after new ones, so when a call carries both, the
            // updated values are applied last.
            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }
            // Sits outside both if blocks, so a call with no new and no updated properties still
            // triggers it.
            ComputeAndTuneNotify();
        }
        #endregion

        #region Production Code

        /// <summary>
        /// Builds the pin layout and the default property set, each delivered through Configure as
        /// one batch. The property batch reaches the override above, and the pin batch goes to the
        /// Configure overload for PinChangedEventArgs, which this class does not override.
        /// </summary>
        private void Init()
        {
            // One variable is reused for all four pins; each is added to myArgs before the next
            // assignment replaces it.
            PinDefinition pin;

            // First, we need to create some pin definitions, these will be the input or output of the module
            pin = new PinDefinition
            {
                Name = "inPin1",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.000, 0.25),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()), // This one uses the Audio channel as you may want it to be shared
                type = typeof(IChannel)
            };

            // Add in our pinDefintions we just created
            var myArgs = new PinChangedEventArgs();
            // Pins are collected rather than configured one at a time, so all four arrive in a
            // single Configure call.
            myArgs.NewPins.Add(pin);

            pin = new PinDefinition
            {
                Name = "inPin2",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.000, 0.50),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()), // This one uses the Audio channel as you may want it to be shared
                type = typeof(IChannel)
            };

            // Add in our pinDefintions we just created
            myArgs.NewPins.Add(pin);

            // Control input, the lowest of the three pins on the left edge at relative height
            // 0.75. Its data type is Control, while its channel name is registered from an
            // AudioChannel like the other pins.
            pin = new PinDefinition
            {
                Name = "ctrlPin",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.000, 0.75),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()), // This one uses the Audio channel as you may want it to be shared
                type = typeof(IChannel)
            };

            // Add in our pinDefintions we just created
            myArgs.NewPins.Add(pin);


            // The only source pin, placed on the right edge at mid-height 0.5, level with inPin2.
            // The inputs sit at x 0 and heights 0.25, 0.50 and 0.75.
            pin = new PinDefinition
            {
                Name = "outPin",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.000, 0.50),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()), // This one uses the Audio channel as you may want it to be shared
                type = typeof(IChannel)
            };

            myArgs.NewPins.Add(pin);
            // Sends all four pins in one call, before the property batch below is built.
            Configure(this, myArgs);

            // Next,we need to create some properties that relate to our instance of the module we will do this by calling
            // UpdatePluginProperties() IT IS IMPORTANT that the Value of the plugin property is the correct type!
            // Then we need to call UpdateAbstractParameters() so that external applications can read/write our properties

            var args = new PluginPropertyChangedEventArgs();

            // Create each property that we should need

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "ReferenceZero",
                Value = 8,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Default 150, the same 150 that DefineParameters passes last for its cSlowDown
            // numeric parameter; ReferenceZero above pairs with 8 in the same way.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "cSlowDown",
                Value = 150,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Boolean default false; the sameRates module parameter added in DefineParameters is a
            // separate numeric value starting at 1.0.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "sameRates",
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // The value is the _attackTimeList field itself, the same collection object passed to
            // AddNumericArrayParam for attackTimes.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "attackTimes",
                Value = _attackTimeList, // attack time table
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Likewise holds _releaseTimeList, the reversed table.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "releaseTimes",
                Value = _releaseTimeList, // release time table
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Starts as an empty Collection<Position>, while the attackUpdates module parameter is
            // a 53-entry numeric array.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "attackUpdates",
                Value = new Collection<Position>(),
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Same shape as attackUpdates: an empty position collection here, and a 53-entry array
            // parameter of the same name.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "releaseUpdates",
                Value = new Collection<Position>(),
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Holds the _controlEqualise field, which is still empty at this point.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "controlEqualise",
                Value = _controlEqualise,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Boolean default false, stored as a boxed bool rather than a number.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "sameTimeApproach",
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // envelopeRate and frameRate default to the integers 20 and 20000. The boxed type is
            // int, so unboxing either value directly as double would throw InvalidCastException.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "envelopeRate",
                Value = 20,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "frameRate",
                Value = 20000,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "outputAttendance",
                Value = 6,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // minGain and gainRange default to the negative integers -30 and -90, boxed as int and
            // not as double.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "minGain",
                Value = -30,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "steps",
                Value = 3,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "gainRange",
                Value = -90,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // This is the last of 16 properties. The whole set then goes to the Configure override
            // in one call, so all three update steps see every property together as NewProperties.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "limit",
                Value = 10,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            
			
			// Configure our module
            Configure(this, args);




        }

        // Setup our parameters that the module will have "publically", note that it is best that if these parameters map directly to the a plugin property
        // then share the same name. 
        private void DefineParameters()
        {
            // FS is registered with 48000 as its final argument, and Init creates no plugin
            // property named FS.
            AddNumericParam("FS", true, 1, 100000, 48000);
            AddNumericParam("cSlowDown", true, 1, 10000, 150);
            // ReferenceZero's arguments 1, 23 and 8 end with the same 8 used as the plugin
            // property default.
            AddNumericParam("ReferenceZero", true, 1, 23, 8);
            // These two calls pass the 53-entry tables rather than _impulseResponse, so these
            // arrays carry the table values while the update arrays carry zeros.
            AddNumericArrayParam("attackTimes", true, _attackTimeList);
            AddNumericArrayParam("releaseTimes", true, _releaseTimeList);

            // Every explicit parameter below is in the Advanced group and uses Safeload mode. All
            // of them except controlEqualise also set FixPoint5d27 as their data format.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "sameRates",
                Value = 1.0,
                ModuleId = Uid,
                DataFormat = EDataFormat.FixPoint5d27,
                Mode = EPackageMode.Safeload,
                Group = @"Advanced"
            });

            // controlRate starts at 1.0, and no plugin property of the same name is created in
            // Init.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "controlRate",
                Value = 1.0,
                ModuleId = Uid,
                DataFormat = EDataFormat.FixPoint5d27,
                Mode = EPackageMode.Safeload,
                Group = @"Advanced"
            });

            // attackUpdates and releaseUpdates both take _impulseResponse, so each starts as 53
            // zeros, matching the table length.
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "attackUpdates",
                Values = _impulseResponse,
                ModuleId = Uid,
                DataFormat = EDataFormat.FixPoint5d27,
                Mode = EPackageMode.Safeload,
                Group = @"Advanced"
            });

            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "releaseUpdates",
                Values = _impulseResponse,
                ModuleId = Uid,
                DataFormat = EDataFormat.FixPoint5d27,
                Mode = EPackageMode.Safeload,
                Group = @"Advanced"
            });

            // Our coefficient array we want to update, we need to pass values of 0 in so the engine knows how many parameters are associated
            // with this plugin
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "controlEqualise",
                Values = new double[2],
                ModuleId = Uid,
                Mode = EPackageMode.Safeload,
                Group = @"Advanced"
            });
        }

        #endregion
    }
}
