/*
 * Implements a stereo switch plugin module: a user-set number of channel pairs (2 to 20) feeds two
 * source pins, and a tunable "Stereo Switch" parameter picks the active pair. The constructor
 * builds three plugin properties and passes them to Configure. Configure uses InitializeChanges to
 * create the abstracted and module parameters and the first pin layout. Later property updates go
 * through UpdateChanges, which rebuilds the pins when the channel count changes. SetPinProperties
 * compares the existing pins with the wanted count, moves the kept pins, adds or deletes target
 * pins, and returns the change set, which callers also publish with NotifyPinChange. CalculateTF
 * reads the selected channel and combines the per-channel transfer functions into the two source
 * pins.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{

    /// <summary>
    /// Stereo Switch Nx2
    /// </summary>
    [ModuleId("A04013")]
    public abstract class StereoSwitchNx2SWSlew : BaseAlgorithm
    {
        /// <summary>
        /// Picture Reference
        /// </summary>
        public override string ComputeReference
        {
            get { return "Resources/MuxesAndDemuxes/StereoSwitchStallNx2SingleWire/StereoSwitchNx2.svg#XMLID_18_"; }
        }

        /// <summary>
        /// Number of channel pairs. It is set from the _numberChannels property in
        /// InitializeChanges and UpdateChanges, and it drives the pin counts in SetPinProperties;
        /// RepCount reads the plugin property instead of this field.
        /// </summary>
        private int _numberChannels;

        /// <summary>
        /// Starts at 10 in the constructor and is replaced by the _crossoverSlewFactor value,
        /// converted to int, when that property is updated.
        /// </summary>
        protected double SlewStepFactor { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public StereoSwitchNx2SWSlew()
        {
            // The field is set before Configure runs so it matches the default _numberChannels
            // property value of 2 that is passed in below.
            _numberChannels = 2;

            var args = new PluginPropertyChangedEventArgs();

            // The user can choose 2 through 20 channel pairs from the generated item source; the
            // value 2 here becomes the initial pin layout.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "_numberChannels",
                Value = 2,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = GenerateUIntCollection(2u, 20u),
                Description = "Number of channels"
            });

            // This property has usage None and is only read by UpdateChanges, so SlewStepFactor is
            // assigned its matching default directly on the next step rather than through
            // Configure.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "_crossoverSlewFactor",
                Value = 10,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            SlewStepFactor = 10;

            // Tune-usage property holding the selected channel. Configure copies its value into
            // the abstracted _activeSwitch parameter, which InitializeChanges must already have
            // created.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "_activeSwitch",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            // Runs the full new-property path, which creates the parameters and pins and then
            // triggers compute and tune notification.
            Configure(this, args);
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Rep count
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Returns 0 when the property list does not yet hold _numberChannels, so
                // CalculateTF's inner loop runs no bins in that state.
                if (!PluginProperties.Any(x => x.Name == "_numberChannels")) return 0;
                return Convert.ToInt32(PluginProperties.FirstOrDefault(x => x.Name == "_numberChannels").Value, CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Builds the transfer functions of the two source pins from the per-channel input pins.
        /// Entries 0 and 1 of _pinDefinitions are written here, and each channel pair is read from
        /// the entries that follow them.
        /// </summary>
        protected override void CalculateTF()
        {
            var args = new TransferFunctionEventArgs(Uid);

            ComplexArray currentCoupledResponse = null;
            ComplexArray responses = null;
            // Requires the "Stereo Switch" module parameter that InitializeChanges creates; if it
            // is missing, the as-cast yields null and reading Value throws.
            var channel = (double)(ModuleParameters.FirstOrDefault(x => x.Name == "Stereo Switch") as NumericParameter)
                .Value;
            var channelIndex = 0.0;
            // Two outputs, so the per-channel input pins are read in pairs of two.
            var numPins = 2;

            for (var target_id = 0; target_id < numPins; target_id++)
            {
                // current coupled resposne is the final output for the target
                currentCoupledResponse = null;

                // One bin per channel pair, up to RepCount.
                for (var binIndex = 0; binIndex < RepCount; binIndex++)
                {
                    // Exact double comparison: only a bin whose index equals the switch value gets
                    // weight 1. A non-integer switch value selects no bin.
                    if (Convert.ToDouble(binIndex) == channel)
                        channelIndex = 1.0;
                    else
                        channelIndex = 0.0;

                    // Index example: with target_id 1 and bins 0, 1, 2, this reads entries 3, 5
                    // and 7. Bin b's pair sits at entries 2b+2 and 2b+3, after the two output
                    // entries.
                    if (_pinDefinitions[(numPins * (binIndex + 1)) + target_id].TransferFunction != null)
                    {
                        responses = new ComplexArray(_pinDefinitions[(numPins * (binIndex + 1)) + target_id].TransferFunction);
                        // A copy of the pin's transfer function is added to that same function, so
                        // responses holds twice the input.
                        responses = (responses + _pinDefinitions[(numPins * (binIndex + 1)) + target_id].TransferFunction);

                        // The first bin with a non-null transfer function seeds the sum with its
                        // doubled response, whether or not it is the selected bin.
                        if (currentCoupledResponse == null)
                        {
                            currentCoupledResponse = new ComplexArray(responses);
                        }

                        {
                            var temp = new ComplexArray(responses, 0);
                            // This block is not an else branch. It runs for every non-null bin,
                            // including the seeding one, and it adds nothing when channelIndex is
                            // 0.
                            currentCoupledResponse += channelIndex * temp * responses;
                        }


                    }
                }
                // If no bin had a transfer function, the output pin's transfer function is set to
                // null.
                _pinDefinitions[target_id].TransferFunction = currentCoupledResponse;
                args.Pins.Add(_pinDefinitions[target_id]);
            }

            NotifyTransferFunctionEvent(args);
        }

        /// <summary>
        /// Caption
        /// </summary>
        public override string Caption
        {
            get { return "Stereo Switch Nx2 SW-S"; }
        }


        /// <summary>
        /// UI Reference
        /// </summary>
        public override string UiReference
        {
            get { return "Circuit_Synthesis_UI/MuxesAndDemuxes/StereoSwitchStallNx2SingleWire/StereoSwitchStallNxSingleWire"; }
        }


        /// <summary>
        /// Default UI Reference
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Where to put the Shape GUI in the Browser
        /// </summary>
        public override string TreeHierarchy
        {
            get { return "Functions/Multiplexers"; }
        }


        /// <summary>
        /// Gets the XML relative resource location
        /// </summary>
        public override string Documentation
        {
            get { return "MultiplexerAndDemultiplexer.xml"; }
        }


        /// <summary>
        /// Gets the Description for this module
        /// </summary>
        public override string Description
        {
            get { return "This Stereo Switch (Nx2) algorithm allows for up to 10 input channels at each ear, that can be utilized to interpolate between left and right multichannel filters."; }
        }


        /// <summary>
        /// Configure the plugin from input arguments
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first; the handling below only runs when some
            // new or updated property belongs to this module's Uid.
            base.Configure(sender, args);

            // InitializeChanges must run before the _activeSwitch loop, because it adds the
            // abstracted _activeSwitch parameter that Single looks up. Single throws if there is
            // not exactly one such parameter.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid))
            {
                InitializeChanges(args);
                foreach (var prop in args.NewProperties)
                {
                    if (prop.Name == "_activeSwitch")
                    {
                        (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToInt32(
                            prop.Value, CultureInfo.CurrentCulture);

                        (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
            }

            // UpdateChanges runs first so a channel-count change rebuilds pins before the switch
            // value is copied.
            if (args.UpdatedProperties.Any(x => x.OwnerUid == this.Uid))
            {
                UpdateChanges(args);
                foreach (var prop in args.UpdatedProperties)
                {
                    if (prop.Name == "_activeSwitch")
                    {
                        (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToInt32(
                            prop.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
            }

            // Runs after both branches, even when neither applied.
            base.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears all of the plugin properties in this module
        /// </summary>
        public override void ClearProperties()
        {
            // Clears the base properties, then the three lists this module fills, so a later
            // _numberChannels new property starts from empty parameter and pin lists.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            _pinDefinitions.Clear();
        }

        /// <summary>
        /// Callback method on new properties, this method will add a new
        /// Parameter with specified values
        /// </summary>
        /// <param name="args">Argument of the new property event</param>
        void InitializeChanges(PluginPropertyChangedEventArgs args)
        {
            // Only _numberChannels (case-insensitive) is acted on here. The other new properties
            // are handled by Configure (_activeSwitch) or only on update (_crossoverSlewFactor).
            foreach (var pluginProperty in args.NewProperties)
            {
                //Check if it's one of the required properties
                if (pluginProperty.Name.Equals("_numberChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The field must be set before SetPinProperties, which sizes the pins from it.
                    _numberChannels = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });




                    // The switch's abstracted parameter starts at 0 and is created here, not when
                    // the _activeSwitch property arrives, so Configure can find it afterwards.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = "_activeSwitch",
                        Value = 0,
                        ModuleId = Uid
                    });

                    // CalculateTF reads the selected channel from this module parameter.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "Stereo Switch",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 0,
                        DataFormat = EDataFormat.TargetDefined
                    });

                    // Builds the pin change set from the new count and publishes it.
                    PinChangedEventArgs pinArgs = SetPinProperties();
                    NotifyPinChange(pinArgs);
                }

            }
        }

        /// <summary>
        /// Callback method on updated properties, this method will update the existing properties 
        /// of the matching Parameter
        /// </summary>
        /// <param name="args">Argument of the next property event</param>
        void UpdateChanges(PluginPropertyChangedEventArgs args)
        {

            // Handles each updated property in turn, starting by copying the new value into the
            // matching stored plugin property when there is one.
            foreach (PluginProperty prop in args.UpdatedProperties)
            {
                // SingleOrDefault below throws if two stored properties share this name.
                if (PluginProperties.Any(i => i.Name == prop.Name))
                {
                    PluginProperties.SingleOrDefault(i => i.Name == prop.Name).Value = prop.Value;
                };

                // A channel-count change updates the abstracted parameter and the field, rebuilds
                // the pins, and then re-raises a property-changed event that carries only this
                // property.
                if (prop.Name.Equals("_numberChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToInt32(
                        prop.Value, CultureInfo.CurrentCulture);

                    (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;

                    //- set value on Parameter (abstractedParameters) - notify

                    _numberChannels = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                    // Runs after _numberChannels is updated so the pin counts come from the new
                    // value.
                    PinChangedEventArgs pinArgs = SetPinProperties();
                    NotifyPinChange(pinArgs);

                    // A separate args object is used so only this property is re-published, not
                    // the whole incoming update set.
                    PluginPropertyChangedEventArgs args2 = new PluginPropertyChangedEventArgs();
                    args2.UpdatedProperties.Add(prop);
                    NotifyPropertyChanged(args2);
                }

                if (prop.Name.Equals("_crossoverSlewFactor", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Convert.ToInt32 rounds a fractional value to the nearest integer before it
                    // is stored in SlewStepFactor.
                    SlewStepFactor = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                }
            }
        }


        /// <summary>
        /// Set source and target pin properties
        /// </summary>
        PinChangedEventArgs SetPinProperties()
        {
            // Reconciles the current pin list with _numberChannels*2 target pins and returns the
            // updated, new and deleted pins.
            var arg = new PinChangedEventArgs();

            var numberSourcePinsNow = 0; // how many are there now?
            var numberTargetPinsNow = 0; // how many are there now?

            // The wanted source count is only used as a bound in Math.Min, so in practice the
            // source pins that already exist are the ones repositioned.
            var numberSourcePinsNew = _numberChannels * 2; // how many do we want them to be?
            var numberTargetPinsNew = _numberChannels * 2; // how many do we want them to be?

            foreach (var pin in PinDefinitions)
            {
                if (pin.IsTarget == true)
                {
                    numberTargetPinsNow = numberTargetPinsNow + 1;

                }
                else
                {
                    numberSourcePinsNow = numberSourcePinsNow + 1;
                }
            }

            //Find and update all existing pins
            var numberCommonTargetEdits = Math.Min(numberTargetPinsNew, numberTargetPinsNow);
            var numberCommonSourceEdits = Math.Min(numberSourcePinsNew, numberSourcePinsNow);


            // Targets are spaced evenly down the left edge: for 2 channel pairs (4 targets) the
            // step is 1/5, giving y = 0.2, 0.4, 0.6, 0.8.
            double y_pos_increment_t = 1.0 / (numberTargetPinsNew + 1);
            // The two source pins sit on the right edge at y = 1/3 and 2/3.
            double y_pos_increment_s = 1.0 / 3;

            int previousTargetIndex = -1;
            int previousSourceIndex = -1;

            // Each pass scans forward from the last target found to the next IsTarget entry, so
            // the first min(new, now) targets are repositioned in list order.
            for (int i = 0; i < numberCommonTargetEdits; i++)
            {
                //search for the next target index
                for (int targetIndex = previousTargetIndex + 1; targetIndex < PinDefinitions.Count; targetIndex++)
                {
                    if (_pinDefinitions[targetIndex].IsTarget)
                    {
                        previousTargetIndex = targetIndex;
                        break;
                    }
                }

                //Update target pin
                {
                    _pinDefinitions[previousTargetIndex].RelativePosition = new Position(0, (i + 1) * y_pos_increment_t);

                    arg.UpdatedPins.Add(_pinDefinitions[previousTargetIndex]);

                }


            }

            // Uses the same forward scan for non-target entries, repositioning the existing source
            // pins on the right edge.
            for (int i = 0; i < numberCommonSourceEdits; i++)
            {
                //search for the next source index
                for (int targetIndex = previousSourceIndex + 1; targetIndex < PinDefinitions.Count; targetIndex++)
                {
                    if (!_pinDefinitions[targetIndex].IsTarget)
                    {
                        previousSourceIndex = targetIndex;
                        break;
                    }
                }


                _pinDefinitions[previousSourceIndex].RelativePosition = new Position(1, (i + 1) * y_pos_increment_s);
                //Update source pin
                arg.UpdatedPins.Add(_pinDefinitions[previousSourceIndex]);

            }

            //Add New Pins
            for (int pinPairIndex = numberTargetPinsNow; pinPairIndex < numberTargetPinsNew; pinPairIndex++)
            {
                // The two source pins are created only when no targets exist yet, that is on the
                // first build, and they are added before Target0. Later growth adds targets only.
                if (pinPairIndex == 0)
                {
                    arg.NewPins.Add(new PinDefinition()
                    {
                        Name = "Source" + pinPairIndex,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (pinPairIndex + 1) * y_pos_increment_s),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    arg.NewPins.Add(new PinDefinition()
                    {
                        Name = "Source" + (pinPairIndex + 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (pinPairIndex + 2) * y_pos_increment_s),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    arg.NewPins.Add(new PinDefinition()
                    {
                        Name = "Target" + pinPairIndex,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (pinPairIndex + 1) * y_pos_increment_t),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    arg.NewPins.Add(new PinDefinition()
                    {
                        Name = "Target" + pinPairIndex,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (pinPairIndex + 1) * y_pos_increment_t),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            //Remove Deleted Pins
            var pinIndex = PinDefinitions.Count;
            // Runs now minus new times, each time scanning backwards from the last target found.
            // Going from 6 targets to 4 marks the last two targets as deleted, and source pins are
            // never deleted here.
            for (var index = numberTargetPinsNow; index > numberTargetPinsNew; index--)
            {
                for (var loop = pinIndex - 1; loop >= 0; loop--)
                {
                    if (_pinDefinitions[loop].IsTarget)
                    {
                        pinIndex = loop;
                        break;
                    }
                }

                arg.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }



            // Passes the pin change set on to Configure before the caller also raises
            // NotifyPinChange with it.
            Configure(this, arg);

            return arg;
        }
    }
}
