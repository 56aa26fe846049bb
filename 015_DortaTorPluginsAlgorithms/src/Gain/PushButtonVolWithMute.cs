/*
 * Sets up an algorithm plugin: its constructor declares tunable parameters, six pins and
 * user-facing plugin properties, then passes those properties through Configure. Configure hands
 * newly created properties to ConfProperty and changed ones to ConfUpdateProperty, whenever at
 * least one of them is owned by this module. Both call UpdateParameter for each property, which
 * copies the value into the entry of the same name in _abstractedParameters, and both rebuild the
 * pins when the channel count changes. Changing the step count resizes the weight list and
 * reenters Configure with an updated weights property. Every Configure call ends with
 * ComputeAndTuneNotify.
 */
#region using

using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

#endregion using

namespace DortaTor.Plugins.Algorithms.Gain
{
    public abstract partial class PushButtonVolWithMute : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string ComputeReferenceStatic = "ComputeReferenceStatic";

        #region Private Fields

        /// <summary>
        /// One weight per step, starting as 33 ones to match the default _Numberofsteps;
        /// UpdateParameter keeps its count equal to the step count. The constructor hands this same
        /// list object to the abstracted parameter, the module parameter and the weights property,
        /// so appending in place is seen through all three.
        /// </summary>
        private List<double> _Weights;
        /// <summary>
        /// Mirrors the Channelcount property; 1 matches that property's initial value and is
        /// overwritten whenever the property is created or updated.
        /// </summary>
        private uint _channelCount = 1;
        /// <summary>
        /// Set only from the RampDown property; UpdateParameter does not copy it into the
        /// abstracted RampDown parameter.
        /// </summary>
        private bool _ramp_down;
        /// <summary>
        /// Last applied step count; UpdateParameter compares the incoming count against it to
        /// decide whether to grow or trim _Weights.
        /// </summary>
        private int _Numberofsteps = 33;
        /// <summary>
        /// Choices offered by the sample-rate property; its first entry is that property's initial
        /// value.
        /// </summary>
        private Collection<string> ModesNames;

        #endregion Private Fields

        #region Public Constructors

        public PushButtonVolWithMute()
        {
            // Thirty-three entries, one for each default step.
            _Weights = new List<double> { 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d, 1d };
            ModesNames = new Collection<string> { Resources.SampleRate_240KHz, Resources.SampleRate_480KHz };

            // Initialize properties.
            _abstractedParameters.Add(new NumericParameter { Name = Resources.VolumeDecay, Value = 500, ModuleId = Uid, MaxValue = 10000, MinValue = 1 });
            _abstractedParameters.Add(new BooleanParameter { Name = Resources.RampDown, Value = _ramp_down, ModuleId = Uid });
            // Starts false, but the InstantMute property added below carries true, so the
            // Configure call at the end of the constructor leaves this parameter true.
            _abstractedParameters.Add(new BooleanParameter { Name = Resources.InstantMute, Value = false, ModuleId = Uid });
            _abstractedParameters.Add(new NumericParameter { Name = Resources.VolumeDecayUnmute, Value = 250, ModuleId = Uid, MaxValue = 10000, MinValue = 1 });
            // Step count is limited to 2–800 and defaults to _Numberofsteps.
            _abstractedParameters.Add(new NumericParameter { Name = Resources.Numberofsteps, Value = _Numberofsteps, ModuleId = Uid, MaxValue = 800, MinValue = 2 });
            // Headroom defaults to 12 within 1–23.
            _abstractedParameters.Add(new NumericParameter { Name = Resources.DBHeadroom, Value = 12, ModuleId = Uid, MaxValue = 23, MinValue = 1 });
            // ConfProperty re-adds an entry with these same defaults if none named SampleRate
            // exists; because it is added here, that guard normally finds it.
            _abstractedParameters.Add(new NumericParameter { Name = Resources.SampleRate, Value = 48000, ModuleId = Uid, MaxValue = 2_000_000, MinValue = 1 });
            // Holds the _Weights list by reference, not a copy.
            _abstractedParameters.Add(new NumericArrayParameter { Name = Resources.Weightsarray, Values = _Weights, ModuleId = Uid });
            // Initialize module parameters
            _moduleParameters.Add(new NumericParameter { Name = Resources.VolumeDecay, Value = 500, ModuleId = Uid, MaxValue = 10000, MinValue = 1, DataFormat = EDataFormat.TargetDefined });
            // The module parameter list carries only the two decay times, the step count, the gain
            // change path and the weights; ramp-down, instant mute, headroom and sample rate exist
            // only as abstracted parameters.
            _moduleParameters.Add(new NumericParameter { Name = Resources.VolumeDecayUnmute, Value = 250, ModuleId = Uid, MaxValue = 10000, MinValue = 1, DataFormat = EDataFormat.TargetDefined });
            // The step count is sent as Integer32, while the decay times use TargetDefined.
            _moduleParameters.Add(new NumericParameter { Name = Resources.Numberofsteps, Value = _Numberofsteps, ModuleId = Uid, MaxValue = 800, MinValue = 2, DataFormat = EDataFormat.Integer32 });
            // Defaults to 22 within 0–23; nothing in this file updates it afterwards.
            _moduleParameters.Add(new NumericParameter { Name = Resources.Gainchangepath, Value = 22, ModuleId = Uid, MaxValue = 23, MinValue = 0, DataFormat = EDataFormat.TargetDefined });
            _moduleParameters.Add(new NumericArrayParameter { Name = Resources.Weightsarray, Values = _Weights, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });

            var pinToInitialize = new PinChangedEventArgs();

            // Four input pins sit on the left edge (x = 0) at heights 0.2, 0.4, 0.6 and 0.8;
            // signal and mutein carry audio, while unmutein and semaphore carry control data.
            pinToInitialize.NewPins.Add(new PinDefinition { Name = Resources.signal, DataType = EDataType.Audio, PinType = EPinType.Analog, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.2), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinToInitialize.NewPins.Add(new PinDefinition { Name = Resources.mutein, DataType = EDataType.Audio, PinType = EPinType.Analog, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.4), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinToInitialize.NewPins.Add(new PinDefinition { Name = Resources.unmutein, DataType = EDataType.Control, PinType = EPinType.Analog, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.6), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinToInitialize.NewPins.Add(new PinDefinition { Name = Resources.semaphore, DataType = EDataType.Control, PinType = EPinType.Analog, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.8), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });

            // Two output pins sit on the right edge (x = 1) at heights 0.33 and 0.66, both
            // carrying control data.
            pinToInitialize.NewPins.Add(new PinDefinition { Name = Resources.peaklevel, DataType = EDataType.Control, PinType = EPinType.Analog, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.33), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinToInitialize.NewPins.Add(new PinDefinition { Name = Resources.out1, DataType = EDataType.Control, PinType = EPinType.Analog, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.66), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });

            // Pins are registered before the properties are configured, so the Channelcount
            // handling at the end of the constructor runs against these pins.
            Configure(this, pinToInitialize);

            // Create pluginProperties
            var pProperties = new PluginPropertyChangedEventArgs();

            // Offers the values produced by GenerateUIntCollection(1, 10); RepCount and
            // ConfProperty read this property back.
            pProperties.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Channelcount,
                Value = _channelCount,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                ItemSource = GenerateUIntCollection(1, 10),
                Description = Resources.Count_number_of_channel
            });

            // Unlike the other properties, this one sets no OwnerUid; ConfProperty still receives
            // it, because once any new property is owned by this module it loops over all of them.
            pProperties.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Samplerate,
                Value = ModesNames.ElementAt(0),
                PropertyUsage = EPropertyUsage.ModuleSettings,
                PropertyType = EPluginPropertyType.PluginSpecific,
                ItemSource = new List<object>(ModesNames),
                Description = Resources.Select_the_sampling_frequency
            });

            pProperties.NewProperties.Add(new PluginProperty
            {
                Name = Resources.RampDown,
                Value = _ramp_down,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });

            pProperties.NewProperties.Add(new PluginProperty
            {
                Name = Resources.VolumeDecay,
                Value = 500,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            pProperties.NewProperties.Add(new PluginProperty
            {
                Name = Resources.VolumeDecayUnmute,
                Value = 250,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            pProperties.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Numberofsteps,
                Value = _Numberofsteps,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Starts true, which overrides the false initial value of the abstracted InstantMute
            // parameter.
            pProperties.NewProperties.Add(new PluginProperty
            {
                Name = Resources.InstantMute,
                Value = true,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Its value is the _Weights list itself.
            pProperties.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Weightsarray,
                Value = _Weights,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });


            pProperties.NewProperties.Add(new PluginProperty
            {
                Name = Resources.DBHeadroom,
                Value = 12,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });


            // Runs the override below: base.Configure, then ConfProperty because these properties
            // carry OwnerUid = Uid, then ComputeAndTuneNotify.
            Configure(this, pProperties);
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Returns the constant string declared above.
        /// </summary>
        public override string ComputeReference => ComputeReferenceStatic;

        public override int RepCount
        {
            get
            {
                // Returns 0 until a Channelcount property exists.
                if (!_pluginProperties.Any(t => t.Name == Resources.Channelcount))
                {
                    return 0;
                }

                // The lookup always finds a property here because Any succeeded; a null Value
                // converts to 0. Parsing uses the invariant culture, whereas ConfProperty uses the
                // current culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Resources.Channelcount)?.Value, CultureInfo.InvariantCulture);
            }
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => Resources.PushButtonVolWithMuteCaption;

        public override string UiReference => Resources.PushButtonVolWithMuteUiReference;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => Resources.GainTreeHierarchy;

        public override string Documentation => Resources.PushButtonVolWithMuteDocumentation;

        public override string Description => Resources.PushButtonVolWithMuteDescription;

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Order matters: base.Configure runs first, then new properties, then updated ones, so a
        /// single args object carrying both kinds has its creations applied before its updates.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Tests only whether any property is owned; once that is true, ConfProperty handles
            // every new property in args, including unowned ones.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                ConfProperty(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                ConfUpdateProperty(args);
            }

            // Runs on every call, even when no property in args belongs to this module.
            ComputeAndTuneNotify();
        }

        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Handles first-time properties: it applies each one through UpdateParameter and reacts to
        /// Channelcount, then stamps this Uid onto every module parameter.
        /// </summary>
        private void ConfProperty(PluginPropertyChangedEventArgs i)
        {
            //assign and register when property is created for the first time
            foreach (var prop in i.NewProperties)
            {
                // Repeated for every property; it adds the SampleRate entry only when missing, so
                // that UpdateParameter's Single lookup for that name finds exactly one entry.
                if (!_abstractedParameters.Any(t => t.Name == Resources.SampleRate))
                {
                    _abstractedParameters.Add(new NumericParameter { Name = Resources.SampleRate, Value = 48000, ModuleId = Uid, MaxValue = 2_000_000, MinValue = 1 });
                }

                UpdateParameter(prop);
                // UpdateParameter has no branch for Channelcount, so this block handles it: it
                // stores the count, rebuilds the channel pins and announces the new pin set.
                if (prop.Name.Equals(Resources.Channelcount, StringComparison.CurrentCultureIgnoreCase))
                {
                    _channelCount = Convert.ToUInt32(prop.Value, CultureInfo.CurrentCulture);
                    var updatedPins = UpdateChannels(i, _channelCount, true, true);
                    NotifyPinChange(updatedPins);
                }
            }

            // Runs once after the loop, not once per property.
            UpdateAllModuleParameters();
        }

        /// <summary>
        /// Sets ModuleId on each module parameter of the three handled kinds; a parameter of any
        /// other kind is left unchanged.
        /// </summary>
        private void UpdateAllModuleParameters()
        {
            foreach (var Prop in _moduleParameters)
            {
                if (Prop is BooleanParameter boolProp)
                {
                    boolProp.ModuleId = this.Uid;
                }
                else if (Prop is NumericParameter numericProp)
                {
                    numericProp.ModuleId = this.Uid;
                }
                else if (Prop is NumericArrayParameter numericArrayProp)
                {
                    numericArrayProp.ModuleId = this.Uid;
                }
            }
        }

        /// <summary>
        /// Selects a branch by comparing the name case-insensitively in the current culture, but
        /// finds the parameter with exact ==. Single throws InvalidOperationException when no entry
        /// or several entries match exactly, and a property name without a branch is ignored.
        /// </summary>
        private void UpdateParameter(PluginProperty i)
        {
            if (i.Name.Equals(Resources.VolumeDecay, StringComparison.CurrentCultureIgnoreCase))
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = this.Uid;
            }
            else if (i.Name.Equals(Resources.SampleRate, StringComparison.CurrentCultureIgnoreCase))
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = this.Uid;
            }
            else if (i.Name.Equals(Resources.RampDown, StringComparison.CurrentCultureIgnoreCase))
            {
                // Updates only the field; no parameter entry changes.
                _ramp_down = Convert.ToBoolean(i.Value, CultureInfo.InvariantCulture);
            }
            else if (i.Name.Equals(Resources.InstantMute, StringComparison.CurrentCultureIgnoreCase))
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).ModuleId = this.Uid;
            }
            else if (i.Name.Equals(Resources.VolumeDecayUnmute, StringComparison.CurrentCultureIgnoreCase))
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = this.Uid;
            }
            else if (i.Name.Equals(Resources.Numberofsteps, StringComparison.CurrentCultureIgnoreCase))
            {
                // A fractional value is rounded to the nearest integer with ties to even, so 40.5
                // becomes 40 and 41.5 becomes 42.
                var newNumWeights = Convert.ToInt32(i.Value, CultureInfo.InvariantCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = newNumWeights;
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = this.Uid;

                // Growing from 33 to 40 appends seven weights of 1 in place and leaves the
                // existing 33 unchanged.
                if (newNumWeights > _Numberofsteps)
                {
                    for (int n = _Numberofsteps; n < newNumWeights; n++)
                    {
                        _Weights.Add(1);
                    }
                    var pChanged = new PluginPropertyChangedEventArgs();
                    pChanged.UpdatedProperties.Add(new PluginProperty { Name = Resources.Weightsarray, Value = _Weights, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    // Reenters Configure with an updated Weightsarray property, which reaches the
                    // Weightsarray branch of this method and then ComputeAndTuneNotify; during
                    // that call _Numberofsteps still holds the old count.
                    Configure(this, pChanged);
                    NotifyPropertyChanged(pChanged);
                }
                // Shrinking from 33 to 10 copies the first ten weights into a new list, which the
                // Configure call below writes into the abstracted Weightsarray parameter. When the
                // count is unchanged, neither branch runs and nothing is announced.
                if (newNumWeights < _Numberofsteps)
                {
                    var tempWeights = new List<double>();
                    for (int n = 0; n < newNumWeights; n++)
                    {
                        tempWeights.Add(_Weights[n]);
                    }
                    _Weights = tempWeights;
                    var pChanged = new PluginPropertyChangedEventArgs();
                    pChanged.UpdatedProperties.Add(new PluginProperty { Name = Resources.Weightsarray, Value = _Weights, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    Configure(this, pChanged);
                    NotifyPropertyChanged(pChanged);
                }
                // Stored only after resizing, so the comparisons above use the previous count.
                _Numberofsteps = newNumWeights;
            }
            else if (i.Name.Equals(Resources.DBHeadroom, StringComparison.CurrentCultureIgnoreCase))
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = this.Uid;
            }
            else if (i.Name.Equals(Resources.Weightsarray, StringComparison.CurrentCultureIgnoreCase))
            {
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericArrayParameter).Values = i.Value as List<double>;
                (_abstractedParameters.Single(t => t.Name == i.Name) as NumericArrayParameter).ModuleId = this.Uid;
            }
        }

        // update a property
        private void ConfUpdateProperty(PluginPropertyChangedEventArgs i)
        {
            // Loops over every updated property in args, owned or not, but unlike ConfProperty
            // never adds a missing SampleRate entry.
            foreach (var prop in i.UpdatedProperties)
            {
                UpdateParameter(prop);

                // Same Channelcount handling as ConfProperty: the pins are rebuilt from the new
                // count and announced.
                if (prop.Name.Equals(Resources.Channelcount, StringComparison.CurrentCultureIgnoreCase))
                {
                    _channelCount = Convert.ToUInt32(prop.Value, CultureInfo.CurrentCulture);
                    var updatedPins = UpdateChannels(i, _channelCount, true, true);
                    NotifyPinChange(updatedPins);
                }
            }

            // Stamps this Uid onto the module parameters after all updates have been applied.
            UpdateAllModuleParameters();
        }

        #endregion Private Methods

    }
}
