/*
 * Defines an abstract plugin algorithm with one output pin and a number of input pins set by a
 * user property. The constructor registers that property and a hidden state-index property, then
 * pushes them through Configure. Configure raises compute and tune events and rebuilds the pin
 * layout when the pin-count property arrives as new or updated. CreatePins builds the output plus
 * all inputs, while UpdatePins repositions, adds or deletes inputs against the existing pin list,
 * treating entry 0 as not an input. Both send their pin changes back through Configure and then to
 * NotifyPinChange.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class MinMaxAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Pin count last read from the pin-count property; it starts at 2 and sets how many inputs
        /// CreatePins and UpdatePins lay out.
        /// </summary>
        private uint numInputs;

        protected int Statevalue
        {
            get
            {
                // Returns 0 when the state-index property is absent; Single throws if that name
                // appears more than once.
                if (!_pluginProperties.Any(testc => testc.Name == CommonPropertyNames.StateIndex)) return 0;
                return System.Convert.ToInt32(
                    _pluginProperties.Single(testc => testc.Name == CommonPropertyNames.StateIndex).Value, 
                    CultureInfo.CurrentCulture);
            }
        }

        public MinMaxAlgorithm()
        {
            numInputs = 2;

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty
            {
                Name = PluginAlternateNames.Constant2,
                Value = numInputs,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number of input pins",
                ItemSource = GenerateUIntCollection(numInputs, 14)
            });
			
			// Setting OwnerUid here makes the owner check in Configure succeed for the
			// constructor's batch, so the pin-count entry in the same batch is processed and the
			// initial pins get created.
			args.NewProperties.Add(new PluginProperty
            {
                Name = CommonPropertyNames.StateIndex,
                Value = 0,
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid
			});

            // Provided Name passes the check in Configure, this builds the two starting inputs as
            // soon as the object exists.
            Configure(this, args);
        }

        public override string ComputeReference
        {
            get
            {
                // This empty value is the reference carried by the compute event raised in
                // Configure.
                return string.Empty;
            }
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override int RepCount
        {
            get
            {
                // Reports the configured pin count as an int, or 0 when the property is missing.
                if (!_pluginProperties.Any(testc => testc.Name == PluginAlternateNames.Constant2)) return 0;
                return System.Convert.ToInt32(
                    _pluginProperties.Single(testc => testc.Name == PluginAlternateNames.Constant2).Value, 
                    CultureInfo.CurrentCulture);
            }
        }

        public override string Caption
        {
            get { return CommonPropertyNames.CommonCaption; }
        }

        public override string UiReference
        {
            get { return "MinMaxAlgorithm.xaml"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string Documentation
        {
            get { return "There is no documentation available"; }
        }

        public override string TreeHierarchy
        {
            get { return RootFolders.ArithmeticAndLogic; }
        }

        public override string Description
        {
            get
            {
                return
                    "<b>MinMaxAlgorithm description</b> LoremIpsum<br> dolor sit amet, consectetur adipiscing elit. Fusce nec fringilla quam.";
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Everything below is skipped unless Name contains this marker, including pin
            // rebuilding.
            if (Name.Contains(PluginAlternateNames.MinMaxAlgorithm))
            {
                // The compute event and then the tune event fire on every call that passes the
                // name check, even when no pin count changed.
                ComputeEventArgs computeEventArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
                NotifyComputeEvent(computeEventArgs);
                NotifyTuneEvent(_moduleParameters);

                // The owner check only gates the loop; inside it, every new property is matched by
                // name, whoever owns it.
                if (args.NewProperties.Any(testc => testc.OwnerUid == Uid))
                {
                    foreach (var newProperty in args.NewProperties)
                    {
                        if (newProperty.Name.Contains(PluginAlternateNames.Constant2))
                        {
                            // Parsed with the invariant culture, while RepCount and Statevalue
                            // read with the current culture.
                            numInputs = System.Convert.ToUInt32(newProperty.Value, CultureInfo.InvariantCulture);
                            // A newly arriving count builds a full fresh pin set; an updated count
                            // below is reconciled with the existing pins instead.
                            PinChangedEventArgs e = CreatePins();
                            NotifyPinChange(e);
                        }
                    }
                }

                if (args.UpdatedProperties.Any(testc => testc.OwnerUid == Uid))
                {
                    foreach (var updatedProperty in args.UpdatedProperties)
                    {
                        if (updatedProperty.Name.Contains(PluginAlternateNames.Constant2))
                        {
                            numInputs = System.Convert.ToUInt32(updatedProperty.Value, CultureInfo.InvariantCulture);

                            PinChangedEventArgs e = UpdatePins();
                            NotifyPinChange(e);
                        }
                    }
                }
            }
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Pin definitions are dropped along with the properties, so a later CreatePins starts
            // from an empty list.
            _pinDefinitions.Clear();
        }

        private PinChangedEventArgs CreatePins()
        {
            // With an empty list this is -1, so the reposition loop below does nothing.
            var deltaBigger = _pinDefinitions.Count - 1; //-1 do not count the target

            PinChangedEventArgs args = new PinChangedEventArgs();
            args.NewPins.Add(new PinDefinition
            {
                Name = "Out",
                PinType = EPinType.Audio,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Inputs are spaced evenly down the left edge: with 2 inputs delta is 1/3, giving
            // heights 1/3 and 2/3, while Out sits at 0.5 on the right.
            double delta = 1.0 / (numInputs + 1.0);
            for (int index = 0; index < numInputs; index++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = "In" + index.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Audio,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (index + 1) * delta),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Existing entries after index 0 are moved to the new spacing too, up to the smaller
            // of the new count and the existing input count.
            for (var i = 0; i < Math.Min(numInputs, deltaBigger); ++i)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0.0, (i + 1) * delta);
                args.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // The pin changes go back through Configure before being returned for NotifyPinChange.
            Configure(this, args);

            return args;
        }

        private PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            var deltaBigger = _pinDefinitions.Count - 1; //-1 do not count the target

            double delta = 1.0 / (numInputs + 1.0);
            // Example: going from 4 inputs (5 entries) to 2, delta becomes 1/3 and entries 1 and 2
            // move to heights 1/3 and 2/3.
            for (var i = 0; i < Math.Min(numInputs, deltaBigger); ++i)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0.0, (i + 1) * delta);
                args.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // Grows the list: going from 2 inputs to 4, i runs 2 and 3, adding In2 and In3 at 0.6
            // and 0.8 with delta 0.2. Names continue from the existing count, so input i maps to
            // entry i+1.
            for (var i = deltaBigger; i < numInputs; ++i)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = "In" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Audio,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (i + 1) * delta),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Shrinks from the end: going from 4 inputs to 2 deletes entries 4 and 3 (In3, In2),
            // leaving entries 1 through numInputs. With equal counts neither this loop nor the one
            // above changes anything.
            for (var i = deltaBigger; i > numInputs; --i)
            {
                args.DeletedPins.Add(_pinDefinitions[i]);
            }

            Configure(this, args); //call base method to update pins in backend

            return args;
        }
    }
}
