/*
 * Defines an abstract audio-processing block that seeds chime stage counts, frequency, gain and
 * output-gain lists and a fileWave value, publishes them as plugin properties and mirrors them
 * into abstracted parameters with the same names. Configure is the shared entry point: the
 * constructor feeds it the initial property set, and each later property change goes through it to
 * copy values into the abstracted parameters before module IDs are reset and ComputeAndTuneNotify
 * is called. After that first Configure, the constructor lays out module parameters whose offsets
 * depend on the numChimeStages and numCascades properties, then registers one audio input pin and
 * two output pins. The order matters: updates find abstracted parameters with Single, and the
 * offset helpers read plugin properties with Single, so each must already hold exactly one entry
 * with the name it looks for.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Sources
{
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.BaseAlgorithm" />
    public abstract class ChimeFreqGain : BaseAlgorithm
    {
        /// <summary>
        /// Both counts default to 6, and each default list below also starts with six entries.
        /// </summary>
        private int NumChimeStages;
        private int NumCascades;
        private int FileWave;
        /// <summary>
        /// These lists are handed to the plugin properties as objects, so code holding a property's
        /// Value holds the same list as the field.
        /// </summary>
        private List<double> ChimeFreqinHz;
        private List<double> ChimeGains;
        private List<double> ChimeFreqOutputGain;
        private List<double> ChimeGains2;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChimeFreqGain"/> class.
        /// </summary>
        public ChimeFreqGain()
        {
            NumChimeStages = 6;
            NumCascades = 6;
            // The default 1104 lies within the 0 to 4400 range given to the fileWave parameter
            // further down.
            FileWave = 1104;
            ChimeFreqinHz = new List<double>()
            {
                80.0,
                750.0,
                750.0,
               500.0,
                500.0,
                20.0
        };
            ChimeGains = new List<double>()
            {
                0.0,
                2.0,
                502.0,
                504.0,
                1004.0,
                1104.0
        };
            ChimeFreqOutputGain = new List<double>
            {
                -100.0,
                0.0,
                -100.0,
                0.0,
                -70.0,
                0.0
            };
            // Starts with the same values as ChimeGains but is a separate list, so changing one
            // leaves the other as it was.
            ChimeGains2 = new List<double>()
            {
                0.0,
                2.0,
                502.0,
                504.0,
                1004.0,
                1104.0
        };
            // Every property names this plugin's Uid as owner; Configure copies properties into
            // the abstracted parameters only when at least one property in the set carries that
            // Uid.
            var args = new PluginPropertyChangedEventArgs();
            // PropertyType is default(EPluginPropertyType), the enum's zero value, for every
            // property added here.
            args.NewProperties.Add(
                new PluginProperty
                {
                    Name = "numChimeStages",
                    Value = NumChimeStages,
                    OwnerUid = Uid,
                    PropertyType = default(EPluginPropertyType),
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
                });
            // ChimeStage Frequencies in Hz
            args.NewProperties.Add(new PluginProperty
            {
                Name = "chimeFreqinHz",
                Value = ChimeFreqinHz,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });
            // ChimeStage Gains frequency breakpoints
            args.NewProperties.Add(new PluginProperty
            {
                Name = "chimeGains",
                Value = ChimeGains,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "numCascades",
                Value = NumCascades,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });
            // ChimeStage Gains in dB
            args.NewProperties.Add(new PluginProperty
            {
                Name = "chimeFreqOutputGain",
                Value = ChimeFreqOutputGain,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "chimeGains2",
                Value = ChimeGains2,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "fileWave",
                Value = FileWave,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });
            // All abstracted parameters must be added before Configure runs, because
            // UpdateAbsractedParameters finds each one with Single, which throws if none matches.
            // Fs has no plugin property in this set, so it keeps 48000 until a property named Fs
            // arrives.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "Fs",
                Value = 48000,
                ModuleId = Uid
            });
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "fileWave",
                Value = FileWave,
                ModuleId = Uid,
                MinValue = 0,
                MaxValue = 4400
            });
            // numChimeStages and numCascades both take the range 3 to 15; the default 6 falls
            // inside it.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "numChimeStages",
                Value = NumChimeStages,
                ModuleId = Uid,
                MinValue = 3,
                MaxValue = 15
            });
            // ToList gives each array parameter its own copy at first, but
            // UpdateAbsractedParameters later stores whatever list the incoming property carries.
            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = "chimeFreqinHz",
                Values = ChimeFreqinHz.ToList(),
                ModuleId = Uid
            });
            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = "chimeGains",
                Values = ChimeGains.ToList(),
                ModuleId = Uid
            });
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "numCascades",
                Value = NumCascades,
                ModuleId = Uid,
                MinValue = 3,
                MaxValue = 15
            });
            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = "chimeFreqOutputGain",
                Values = ChimeFreqOutputGain.ToList(),
                ModuleId = Uid
            });
            _abstractedParameters.Add(new NumericArrayParameter
            {
                Name = "chimeGains2",
                Values = ChimeGains2.ToList(),
                ModuleId = Uid
            });

            // Runs the property set through the override below, filling the abstracted parameters
            // and calling ComputeAndTuneNotify once before any module parameters or pins exist.
            Configure(this, args);


            // The offsets built here read numChimeStages and numCascades from PluginProperties, so
            // this call comes after Configure has passed the properties to base.Configure.
            CreateModuleParameters();

            // Adding pins goes through a second Configure call, so building one instance runs
            // Configure twice.
            CreateDiagram();
        }
        #endregion

        #region Public

        public override string Caption
        {
            get
            {
                return "ChimeFreqGain EQ";
            }
        }

        public override string UiReference
        {
            get
            {
                return "";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        public override string Description
        {
            get
            {
                return "Custom Chime-Based EQ";
            }
        }

        public override string Documentation
        {
            get
            {
                return "";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                // Slash-separated path under which the block is grouped.
                return "ExampleAlgorithms/Chime-Frequency Gains";
            }
        }

        public override string ComputeReference
        {
            get
            {
                return "";
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// Configures the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first; the steps below then sync this block's
            // own parameters.
            base.Configure(sender, args);

            // Once any new property belongs to this Uid, every property in the set is processed,
            // including ones owned elsewhere; names the updater does not know are skipped.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var item in args.NewProperties)
                {
                    UpdateAbsractedParameters(item);
                }
            }
            // Updated properties follow the same rule as new ones and are applied after them, so
            // an update wins over a new property with the same name in one call.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties)
                {
                    UpdateAbsractedParameters(item);
                }
            }

            // Resets the owner on every module parameter to the current Uid; entries of other
            // parameter types are left as they are.
            foreach (var item in _moduleParameters)
            {
                if (item is NumericParameter)
                {
                    ((NumericParameter)item).ModuleId = Uid;
                }
                else if (item is NumericArrayParameter)
                {
                    ((NumericArrayParameter)item).ModuleId = Uid;
                }
            }
            // Called on every Configure, after the parameters above have been brought up to date.
            ComputeAndTuneNotify();
        }
        #endregion

        #region Protected

        /// <summary>
        /// Reads the numChimeStages property, not a separate point count. Single throws unless
        /// exactly one property matches that name, ignoring case, and Convert.ToInt32 uses the
        /// current culture when the value is a string.
        /// </summary>
        protected int NumberOfFreqPoints
        {
            get
            {
                var v = Convert.ToInt32(PluginProperties.ToList().Single(x =>
            x.Name.Equals("numChimeStages", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
                return v;
            }
        }

        /// <summary>
        /// Reads the numCascades property, with the same Single and conversion rules as
        /// NumberOfFreqPoints.
        /// </summary>
        protected int NumberOfGainPoints
        {
            get
            {
                var v = Convert.ToInt32(PluginProperties.ToList().Single(x =>
            x.Name.Equals("numCascades", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
                return v;
            }
        }
        #endregion

        #region Private
        /// <summary>
        /// Dispatches on the property name: fileWave and the two counts become integers, the four
        /// lists are stored as lists, and Fs becomes a double. Any other name is ignored.
        /// </summary>
        private void UpdateAbsractedParameters(PluginProperty i)
        {
            if (i.Name == "fileWave" || i.Name == "numChimeStages" || i.Name == "numCascades")
            {
                // Convert.ToInt32 rounds a fractional value to the nearest integer, with halves
                // going to the even neighbour, so 6.5 becomes 6.
                var t = _abstractedParameters.Single(p => p.Name == i.Name);
                (t as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                (t as NumericParameter).ModuleId = Uid;

                
            }
            else if (i.Name == "chimeFreqinHz" || i.Name == "chimeGains" || i.Name == "chimeGains2" || i.Name == "chimeFreqOutputGain")
            {
                // The as cast gives null when the value is not a List<double>, and that null is
                // then stored as the parameter's Values. A list is stored as the same object, not
                // a copy.
                var temp = i.Value as List<double>;
                var t = _abstractedParameters.Single(p => p.Name == i.Name);
                (t as NumericArrayParameter).Values = temp;
                (t as NumericArrayParameter).ModuleId = Uid;

            }
            else if (i.Name == "Fs")
            {
                // Fs is the only value kept as a double, so a rate such as 44100.5 is not rounded.
                var t = _abstractedParameters.Single(p => p.Name == i.Name);
                (t as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (t as NumericParameter).ModuleId = Uid;

            }
        }

        /// <summary>
        /// Each later offset is computed once, from the counts present when this runs; nothing in
        /// this class recomputes it when the counts change. With the defaults of 6 and 6, the
        /// offsets are 0, 1, 2, 7, 27, 28 and 33.
        /// </summary>
        void CreateModuleParameters()
        {
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "centerFreq",
                Value = 0,
                ModuleId = Uid,
                Offset = 0,
                DataFormat = EDataFormat.TargetDefined | EDataFormat.Integer32,
                Mode = EPackageMode.MemWrite,
                Group = "Module1"
            });

            _moduleParameters.Add(new NumericParameter()
            {
                Name = "numOfFreqPoints",
                Value = 0,
                ModuleId = Uid,
                Offset = 1,
                DataFormat = EDataFormat.TargetDefined | EDataFormat.Integer32,
                Mode =EPackageMode.MemWrite,
                Group = "Module1"
            });

            // Values = { 0 } is a collection initializer: it adds a single 0 to the list the
            // parameter already holds rather than assigning a new list.
            _moduleParameters.Add(new NumericArrayParameter()
            {
                Name = "chimeFreqinHz",
                Values = { 0 },
                ModuleId = Uid,
                Offset = 2,
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Mode = EPackageMode.MemWrite,
                Group = "Module1"
            });
            // Offset is stage count plus one, so 6 stages give 7.
            _moduleParameters.Add(new NumericArrayParameter()
            {
                Name = "channelData_tuple",
                Values = { 0 },
                ModuleId = Uid,
                Offset = Convert.ToUInt32(NumberOfFreqPoints+ 1),
                DataFormat = EDataFormat.TargetDefined |EDataFormat.Integer32 |EDataFormat.SinglePrecisionFloat,
                Mode = EPackageMode.MemWrite,
                Group = "Module1"
            });

            // The subtraction is converted to uint before the multiply, so 6 stages give 5 * 5 + 2
            // = 27, and a stage count of 0 makes Convert.ToUInt32(-1) throw OverflowException. No
            // DataFormat is set here, unlike the earlier entries.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "channelToSet",
                Value = 0,
                ModuleId = Uid,
                Offset = Convert.ToUInt32(NumberOfFreqPoints - 1)*5+ 2,
                Mode = EPackageMode.MemWrite,
                Group = "Module1"
            });

              // One past channelToSet: 6 stages give 28.
              _moduleParameters.Add(new NumericArrayParameter()
              {
                  Name = "chimeFreqOutputGain",
                  Values = { 0 },
                  ModuleId = Uid,
                  Offset = Convert.ToUInt32(NumberOfFreqPoints - 1) * 5 + 3,
                  DataFormat = EDataFormat.SinglePrecisionFloat,
                  Mode = EPackageMode.MemWrite,
                  Group = "Module1"
              });

            // Computed in int and then converted. With 6 stages and 6 cascades this is (5 * 5) + 5
            // + 3 = 33, which leaves five slots after chimeFreqOutputGain at 28.
            _moduleParameters.Add(new NumericArrayParameter()
            {
                Name = "chimeFreqOutputGain/chimeGains2",
                Values = { 0 },
                ModuleId = Uid,
                Offset = Convert.ToUInt32((NumberOfFreqPoints - 1) * 5 + (NumberOfGainPoints - 1) + 3),
                Mode = EPackageMode.MemWrite,
                Group = "Module1"
            });
        }
        /// <summary>
        /// Takes a PinChangedEventArgs, so the Configure call at the end resolves to an overload
        /// that takes pin changes, not the property override above.
        /// </summary>
        private void CreateDiagram()
        {
            var args1 = new PinChangedEventArgs();
            // The input pin is a target on the x = 0 edge, and both outputs are sources on the x =
            // 1 edge at heights 0.35 and 0.7. Each pin takes its channel name from a fresh
            // AudioChannel passed to PluginHelper.RegisterName.
            args1.NewPins.Add(new PinDefinition
            {
                Name = "input_" + "In",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            args1.NewPins.Add(new PinDefinition
            {
                Name = "output_" + "Out",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            //New Pins Definition
            args1.NewPins.Add(new PinDefinition
            {
                Name = "output_" + "avgenergy",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.7),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, args1);
        }

        #endregion
    }
}
