/*
 * An abstract processing algorithm plugin. Its constructor registers a set of plugin-specific
 * properties and passes them to Configure, which sends every new or updated property through
 * ProcessProperty. When NumberOfInstances arrives, GenerateNewPins repositions, adds and deletes
 * target and source pins to match the count, applies the pin changes through Configure and returns
 * them so they can be raised with NotifyPinChange. Configure also echoes ReadyToProcess and
 * WriteInstructEnable updates owned by this block back as same-level updates sent by the block
 * itself. HandleDelete and FinishUpdates announce ReadyToProcess values of -1 and 1, and the
 * protected getters read stored values back by property name.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Derived classes inherit the property registration, the echo handling and the pin layout, and
    /// read their settings through the protected getters below.
    /// </summary>
    public abstract class VoltageControlledSPIDelay : BaseAlgorithm
    {
        // Track various states of the plugin
        readonly int _currentInColourId;

        /// <summary>
        /// The property list has to be complete before Configure runs, because Configure is what
        /// turns NumberOfInstances into the initial pin set.
        /// </summary>
        public VoltageControlledSPIDelay()
        {
            // Assigned before the properties are built because it seeds the NumberOfInstances
            // value, so construction starts with pins for one instance.
            _currentInColourId = 1;

            // This section iterates over the created Plugin Properties
            // This is a required step to properly register the properties
            // for the plugin for later use
            AddNumericParam("NumberOfInstances", true, 1, 4, 1);
            // The properties go into NewProperties so that Configure treats them as first
            // registrations. The NumberOfInstances entry is built by hand so that it can carry an
            // item source generated for the range 1 to 4.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "NumberOfInstances",
                Value = _currentInColourId,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Description",
                ItemSource = GenerateUIntCollection(1, 4)
            });
            args.NewProperties.Add(AddPluginProperty("InstanceCount", 1, EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("SpeedKhz", 10000, EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("MaxDelay", 0, EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("SPIMode", "Mode1", EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("WordLengthInBits", false, EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("AddressBytes", 6, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(AddPluginProperty("DataBytes", 131072, EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("SPIAddressBytes", 3, EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("ReadInstruction", 3, EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("SlaveSelect", 1, EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("WriteInstruction", 2, EPluginPropertyType.PluginSpecific));
            args.NewProperties.Add(AddPluginProperty("ReadyToProcess", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(AddPluginProperty("WriteInstructEnable", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));

            // Running Configure here sends NumberOfInstances = 1 to GenerateNewPins, which asks
            // for two target pins and one source pin. If no pins exist yet, that yields Padding,
            // Data L1 and Data R0.
            Configure(this, args);
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Returns 0 until NumberOfInstances is registered. After that it returns the property's
        /// value, converted with the invariant culture.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "NumberOfInstances")) { return 0; }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumberOfInstances").Value, CultureInfo.InvariantCulture);
            }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return "PluginList/Algorithms/Basic Algorithms"; }
        }

        public override string Documentation
        {
            get { return "http://wiki.example/resources/plugins/basic_algorithms/voltage_controlled_spi_delay"; }
        }

        public override string Description
        {
            get { return "Controller for SPI and Voltage Controlled Delay Boards"; }
        }

        /// <summary>
        /// Base handling runs first. Then each new property and then each updated property goes to
        /// ProcessProperty, so a NumberOfInstances change in either list rebuilds the pins.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            foreach (PluginProperty npre in args.NewProperties)
            {
                ProcessProperty(npre);
            }
            foreach (PluginProperty upre in args.UpdatedProperties)
            {
                ProcessProperty(upre);
            }

            // A Read of ReadyToProcess owned by this block is echoed back as a Write Set with the
            // same value, so reads belonging to other blocks are ignored. The reissued property is
            // sent by this block, so this recursive Configure call does not match this check again.
            if (sender != this && args.UpdatedProperties.Any(t => t.Name == "ReadyToProcess" && t.PropertyType == EPluginPropertyType.PluginSpecific && t.OwnerUid == Uid))
            {
                PluginPropertyChangedEventArgs npcea = new PluginPropertyChangedEventArgs();
                npcea.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "ReadyToProcess",
                    OwnerUid = Uid,
                    Value = args.UpdatedProperties.First(t => t.Name == "ReadyToProcess").Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                // Configure processes the echo before NotifyPropertyChanged raises it to others.
                // Because the sender is now this block, neither echo check fires again on the
                // recursive call.
                Configure(this, npcea);
                NotifyPropertyChanged(npcea);
            }

            // This echo applies only to reads owned by this block, so WriteInstructEnable updates
            // belonging to other blocks are ignored, and not to the echo this block sends itself.
            if (sender != this && args.UpdatedProperties.Any(IsOwnWriteInstructEnableRead))
            {
                PluginPropertyChangedEventArgs npcea = new PluginPropertyChangedEventArgs();
                npcea.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "WriteInstructEnable",
                    OwnerUid = Uid,
                    Value = args.UpdatedProperties.First(t => t.Name == "WriteInstructEnable").Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                // Same order as the ReadyToProcess echo: apply locally first, then notify.
                Configure(this, npcea);
                NotifyPropertyChanged(npcea);
            }
        }

        /// <summary>
        /// Signals deletion by announcing ReadyToProcess = -1 for this block. The value only goes
        /// to NotifyPropertyChanged; Configure is not called.
        /// </summary>
        public override void HandleDelete()
        {
            PluginPropertyChangedEventArgs npcea = new PluginPropertyChangedEventArgs();
            npcea.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = "ReadyToProcess",
                Value = -1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(npcea);
        }

        /// <summary>
        /// Announces ReadyToProcess = 1 for this block, the counterpart of the -1 sent by
        /// HandleDelete. Like it, the value goes straight to NotifyPropertyChanged.
        /// </summary>
        public override void FinishUpdates()
        {
            PluginPropertyChangedEventArgs npcea = new PluginPropertyChangedEventArgs();
            npcea.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = "ReadyToProcess",
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(npcea);
        }

        /// <summary>
        /// Each getter from here on copies PluginProperties into a list and uses Single, so it
        /// throws if its property name is missing or appears twice. Values are converted with the
        /// current culture. This one reads ReadyToProcess.
        /// </summary>
        protected int InstanceCount
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "ReadyToProcess").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int NumberOfInstance
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "WriteInstructEnable").Value, CultureInfo.CurrentCulture);
            }
        }

        protected string SPIMode
        {
            get
            {
                return Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "SPIMode").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int MaxDelay
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "InstanceCount").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int SpeedKhz
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "SpeedKhz").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int AddressBytes
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "SPIAddressBytes").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int SPIAddressBytes
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "SlaveSelect").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int ReadInstruction
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "ReadInstruction").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int SlaveSelect
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "MaxDelay").Value, CultureInfo.CurrentCulture);
            }
        }

        protected int WriteInstruction
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "WriteInstruction").Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Reads WordLengthInBits with Convert.ToBoolean. The constructor registers that property
        /// with a default of false.
        /// </summary>
        protected bool WriteInstructEnable
        {
            get
            {
                return Convert.ToBoolean(PluginProperties.ToList().Single(x => x.Name == "WordLengthInBits").Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Based upon a config argument in the plugin properties, updates the channel map 
        /// to create an equivalent number of pins
        /// </summary>
        /// <param name="i"></param>
        private void ProcessProperty(PluginProperty i)
        {
            // The name match ignores case. Every other property name passes through here without
            // effect.
            if (i.Name.Equals("NumberOfInstances", StringComparison.CurrentCultureIgnoreCase))
            {
                // The number of instances has been changed, we need to dynamically create pins
                // to accommodate this adjustment
                int newInstances = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);

                // Create the args with the new pin topology
                PinChangedEventArgs pinGenerated = GenerateNewPins(newInstances);

                // Raise a new pin updated event to ensure that the system is updated
                NotifyPinChange(pinGenerated);
            }
        }

        /// <summary>
        /// Generates a number of L/R Pins based upon the provided number of instances
        /// </summary>
        /// <param name="i">The number of PIN pairs to generate</param>
        /// <returns></returns>
        private PinChangedEventArgs GenerateNewPins(int i)
        {
            // There is one more target pin than instances, the extra one being Padding at index 0,
            // while source pins equal the instance count. For example, 3 instances give 4 targets
            // and 3 sources.
            int pinCount = i + 1;
            int diagramCount = i;

            // Create a default event arg, and count the existing target pins
            PinChangedEventArgs pinChangedArgs = new PinChangedEventArgs();
            int targetdPins = 0;
            int sourcedPins = 0;

            // Counts the current pins by side. Any pin that is not a target is counted as a
            // source.
            foreach (PinDefinition pd in _pinDefinitions)
            {
                if (pd.IsTarget)
                {
                    targetdPins++;
                }
                else
                {
                    sourcedPins++;
                }
            }

            // Calculate target and source heights
            double diagramHeight = 1.0 / (pinCount + 1.0);
            // Each side is spaced evenly. With 4 targets the step is 1/5, giving heights 0.2, 0.4,
            // 0.6 and 0.8. With 3 sources the step is 1/4, giving 0.25, 0.5 and 0.75.
            double diagramHeightDiagram = 1.0 / (diagramCount + 1.0);

            // Find pins that need to be updated and reposition them
            int maxIndex = -1;
            // Walks the existing target pins in list order. maxIndex lets each pass resume just
            // after the last pin found. Up to pinCount of these pins move to x = 0 at the new
            // spacing, and each one is reported as updated.
            for (int i2 = 0; i2 < Math.Min(pinCount, targetdPins); i2++)
            {
                for (int i3 = maxIndex + 1; i3 < _pinDefinitions.Count; i3++)
                {
                    if (!_pinDefinitions[i3].IsTarget)
                    {
                        continue;
                    }

                    maxIndex = i3;
                    break;
                }
                _pinDefinitions[maxIndex].RelativePosition = new Position(0.0, (i2 + 1) * diagramHeight);
                pinChangedArgs.UpdatedPins.Add(_pinDefinitions[maxIndex]);
            }

            //Update Diagrams
            maxIndex = -1;
            // The same walk for source pins, which are placed on the x = 1 side using the source
            // spacing.
            for (int i2 = 0; i2 < Math.Min(diagramCount, sourcedPins); i2++)
            {
                for (int i3 = maxIndex + 1; i3 < _pinDefinitions.Count; i3++)
                {
                    if (_pinDefinitions[i3].IsTarget)
                    {
                        continue;
                    }

                    maxIndex = i3;
                    break;
                }
                _pinDefinitions[maxIndex].RelativePosition = new Position(1.0, (i2 + 1) * diagramHeightDiagram);
                pinChangedArgs.UpdatedPins.Add(_pinDefinitions[maxIndex]);
            }

            //Add the extra pins
            for (int i2 = targetdPins; i2 < pinCount; i2++)
            {
                // New pins are numbered from the current target count. Index 0 adds only the
                // Padding target. Each later index adds a Data L target named with that index and
                // a Data R source named with the index minus one. For example, growing from 2 to 4
                // targets adds Data L2, Data R1, Data L3 and Data R2.
                if (i2 == 0)
                {
                    pinChangedArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Padding",
                        PinType = EPinType.Digital,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i2 + 1) * diagramHeight),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    pinChangedArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Data L" + i2.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Digital,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i2 + 1) * diagramHeight),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    // The source height uses i2 rather than i2 + 1 because there is one fewer
                    // source than targets. With 3 sources, Data R1 at i2 = 2 sits at 2/4 = 0.5,
                    // just above the repositioned Data R0 at 0.25.
                    pinChangedArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Data R" + (i2 - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Digital,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, i2 * diagramHeightDiagram),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            //Remove extra target pins
            maxIndex = _pinDefinitions.Count;
            // Shrinking walks backwards from the end of the list, and each pass resumes below the
            // last target found. For example, going from 4 targets to 2 reports the last two
            // target pins in list order in DeletedPins.
            for (; targetdPins > pinCount; targetdPins--)
            {
                for (int i2 = maxIndex - 1; i2 >= 0; i2--)
                {
                    if (!_pinDefinitions[i2].IsTarget)
                    {
                        continue;
                    }

                    maxIndex = i2;
                    break;
                }
                pinChangedArgs.DeletedPins.Add(_pinDefinitions[maxIndex]);
            }

            //Remove extra Source pins
            maxIndex = _pinDefinitions.Count;
            // The same backward walk for source pins, down to diagramCount.
            for (; sourcedPins > diagramCount; sourcedPins--)
            {
                for (int i2 = maxIndex - 1; i2 >= 0; i2--)
                {
                    if (_pinDefinitions[i2].IsTarget)
                    {
                        continue;
                    }

                    maxIndex = i2;
                    break;
                }
                pinChangedArgs.DeletedPins.Add(_pinDefinitions[maxIndex]);
            }
            // The collected changes are applied through the Configure overload that takes pin
            // changes. They are then returned to ProcessProperty, which raises them with
            // NotifyPinChange.
            Configure(this, pinChangedArgs);
            return pinChangedArgs;
        }

        /// <summary>
        /// Matches WriteInstructEnable updates that are plugin-specific and owned by this block.
        /// This is the test Configure uses to decide whether to echo the update.
        /// </summary>
        bool IsOwnWriteInstructEnableRead(PluginProperty i)
        {
            return i.Name == "WriteInstructEnable" &&
                   i.PropertyType == EPluginPropertyType.PluginSpecific &&
                   i.OwnerUid == Uid;
        }
    }
}
